using UnityEngine;

/// <summary>
/// ilmaohjaus is true while a "Player" collider is inside this trigger.
/// </summary>
public class IlmaohjainTrigger : MonoBehaviour
{
    public bool ilmaohjaus;

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.tag == "Player")
        {
            ilmaohjaus = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.transform.tag == "Player")
        {
            ilmaohjaus = false;
        }
    }
}
