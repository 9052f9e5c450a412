/*
 * Shows Tankkiviesti the first time the Player enters this trigger, and kaikki hides it again;
 * ikkunapaal keeps it from reopening.
 */
using UnityEngine;



public class Tutoikkuna : MonoBehaviour {

	public GameObject kamera;
	public GameObject Tankkiviesti;
	public bool ikkunapaal;


	// Use this for initialization
	void Start () {

		Tankkiviesti.SetActive (false);
	
	}

	public void kaikki ()  {
	
		Tankkiviesti.SetActive (false);

	}
	
	public void OnTriggerEnter (Collider other)  
	{	
		if(other.transform.tag == "Player" && !ikkunapaal)
		{
		Tankkiviesti.SetActive (true);
		ikkunapaal = true;
			
		}
	}
}
