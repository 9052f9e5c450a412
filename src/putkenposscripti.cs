/*
 * Each physics step stores this object's position and rotation for putkensiirrinautos, then turns
 * to face target. Because the rotation is stored before the turn, it lags one step behind.
 */
using UnityEngine;

public class putkenposscripti : MonoBehaviour
{

    public Vector3 putkipaikkaautos;

    public Quaternion autonkierto;

    public Transform target;




    void FixedUpdate()
    {
        putkipaikkaautos = transform.position;
        autonkierto = transform.rotation;
        transform.LookAt(target);
    }
}
