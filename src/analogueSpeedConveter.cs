using UnityEngine;

/// <summary>
/// Rpm gauge: ShowSpeed turns the needle between startAngle and endAngle by where the value lies
/// in min..max. With no gauge in the scene it does nothing.
/// </summary>
public class analogueSpeedConveter : MonoBehaviour
{
    static analogueSpeedConveter mittari;
    public Transform neula;
    public float startAngle = 120f;
    public float endAngle = -120f;

    void Awake()
    {
        mittari = this;
    }

    public static void ShowSpeed(float speed, float min, float max)
    {
        if (mittari == null)
        {
            return;
        }
        mittari.neula.localEulerAngles = new Vector3(0, 0, Mathf.Lerp(mittari.startAngle, mittari.endAngle, (speed - min) / (max - min)));
    }
}
