/*
 * Calls kaatokuolema on the scene's KattoKuolo on every physics step in which this trigger
 * overlaps a collider tagged Police.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
  
public class kyttakuolu : MonoBehaviour
{
	KattoKuolo Kattokuolo;
	// Use this for initialization
	void Start () {

		
		Kattokuolo = GetComponent<KattoKuolo>();
		// Replaces the GetComponent result with the scene-wide search result.
		Kattokuolo = GameObject.FindObjectOfType(typeof(KattoKuolo)) as KattoKuolo;
		
	}
	
	void OnTriggerStay(Collider col)
	{

		
		if (col.transform.tag == "Police")
		{
			Kattokuolo.kaatokuolema();
		}
	}
}
