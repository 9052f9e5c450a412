using UnityEngine;

public class RotaatioLukko : MonoBehaviour
{
    public Quaternion RotaatioLukkoo;

    // Update is called once per frame
    void Update()
    {
        // Only records the current rotation each frame; it never writes it back.
        RotaatioLukkoo = transform.rotation;
    }
}
