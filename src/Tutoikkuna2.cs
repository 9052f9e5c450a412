/*
 * Shows Tankkiviesti once when the Player enters and calls AIKA(4) on the aika component under
 * kamera; kaikki hides it and calls AIKA(2).
 */
using UnityEngine;

public class Tutoikkuna2 : MonoBehaviour {

public GameObject kamera;
	public GameObject Tankkiviesti;
	private bool ikkunapaal;
	
	
	// Use this for initialization
	void Start () {
		
		Tankkiviesti.SetActive (false);
		
	}
	
	public void kaikki ()  {
		
		Tankkiviesti.SetActive (false);

			kamera.GetComponentInChildren<aika>().AIKA(2);
	
	}
	
	void OnTriggerEnter (Collider other)  
	{	
		if(other.transform.tag == "Player" && !ikkunapaal)
		{
			Tankkiviesti.SetActive (true);
			kamera.GetComponentInChildren<aika>().AIKA(4);
			ikkunapaal = true;
			
		}
	}
}
