/*
 * Sets lahti to true when a Player-tagged collider enters this trigger; nothing here sets it back
 * to false.
 */
using UnityEngine;

public class lahto : MonoBehaviour
{

    public bool lahti = false;
    void OnTriggerEnter(Collider other)
    {

        if (other.transform.tag == "Player")
        {
            lahti = true;

        }

    }
}
