/*
 * When a collider tagged Player enters this trigger, requests a thumbnail capture and destroys
 * this object 0.2 s later.
 */
using UnityEngine;

public class takethumbnail : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.transform.tag == "Player")
        {
            Everyplay.TakeThumbnail();
            Destroy(gameObject, 0.2f);

        }

    }
}
