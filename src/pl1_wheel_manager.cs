using UnityEngine;

/// <summary>
/// Spring (SD) and grip (SFN) of one wheel, written to its WheelCollider when they change.
/// </summary>
public class pl1_wheel_manager : MonoBehaviour
{
    public WheelCollider rengas;
    public float SD;
    public float SFN;

    void Start()
    {
        SD = rengas.suspensionSpring.spring;
        SFN = rengas.sidewaysFriction.stiffness;
    }

    void Update()
    {
        if (SD != rengas.suspensionSpring.spring)
        {
            JointSpring jousi = rengas.suspensionSpring;
            jousi.spring = SD;
            rengas.suspensionSpring = jousi;
        }
        if (SFN != rengas.sidewaysFriction.stiffness)
        {
            WheelFrictionCurve pito = rengas.sidewaysFriction;
            pito.stiffness = SFN;
            rengas.sidewaysFriction = pito;
        }
    }
}
