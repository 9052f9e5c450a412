using UnityEngine;

/// <summary>
/// Gravity flip marker: pos is this object's position, kept current as other scripts move it.
/// </summary>
public class Kaanteis2Tuto : MonoBehaviour
{
    public Vector3 pos;

    void Awake()
    {
        pos = transform.position;
    }

    void Update()
    {
        pos = transform.position;
    }
}
