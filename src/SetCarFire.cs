/*
 * Turns on the Flare object when this trigger touches a collider tagged Ground.
 */
using UnityEngine;

public class SetCarFire : MonoBehaviour
{
    public GameObject Flare;

    private void OnTriggerEnter(Collider col)
    {
        if (col.transform.tag == "Ground")
        {
            Flare.SetActive(true);
        }
    }
}
