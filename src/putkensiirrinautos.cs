/*
 * Each physics step copies onto this object the position and rotation last stored by the scene's
 * first putkenposscripti; the order in which the two scripts run decides whether that copy is
 * current or one step old.
 */
using UnityEngine;

public class putkensiirrinautos : MonoBehaviour
{
    putkenposscripti putkenposscripti;
    // Start is called before the first frame update
    void Start()
    {
        this.putkenposscripti = this.GetComponent<putkenposscripti>();
        putkenposscripti = FindObjectOfType(typeof(putkenposscripti)) as putkenposscripti;
    }

    void FixedUpdate()
    {
        transform.position = putkenposscripti.putkipaikkaautos;
        transform.rotation = putkenposscripti.autonkierto;

    }
}
