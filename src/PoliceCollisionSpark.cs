/*
 * Shows the Spark object while a collider tagged "Police" stays inside this trigger and hides it
 * when that collider exits; Spark starts hidden.
 */
using UnityEngine;

public class PoliceCollisionSpark : MonoBehaviour
{
    public GameObject Spark;
    // Start is called before the first frame update
    void Start()
    {
        Spark.SetActive(false);
    }

	private void OnTriggerStay(Collider col)
	{
        if(col.transform.tag == "Police")
        {
            Spark.SetActive(true);
        }
	}

    private void OnTriggerExit(Collider col)
    {
        if(col.transform.tag == "Police")
        {
            Spark.SetActive(false);
        }
    }
}
