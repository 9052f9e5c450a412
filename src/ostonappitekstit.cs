/*
 * Each time the object is enabled, picks which of two car texts to show from the saved car and
 * language: car 2 shows the muskelitxt object, car 3 the volvotxt one, using the EN pair when
 * "kieli" is 2 and the plain pair when it is 1. Any other combination changes nothing.
 */
using UnityEngine;

public class ostonappitekstit : MonoBehaviour {

	public int valittuauto;

	public GameObject volvotxt;
	public GameObject muskelitxt;
	
	public GameObject volvotxtEN;
	public GameObject muskelitxtEN;

	public int kieli;


	// Use this for initialization
	void Start () {

		
	}
	
	void OnEnable () {

		valittuauto = PlayerPrefs.GetInt ("selected_car");
		kieli = PlayerPrefs.GetInt ("kieli");

		if (valittuauto == 2 && kieli == 1) {
			volvotxt.SetActive(false);
			muskelitxt.SetActive(true);
			
		} // levu
		
		if (valittuauto == 3 && kieli == 1 ) {
			volvotxt.SetActive(true);
			muskelitxt.SetActive(false);
			
			
		} // levu
		if (valittuauto == 2 && kieli == 2) {
			volvotxtEN.SetActive(false);
			muskelitxtEN.SetActive(true);
			
		} // levu
		
		if (valittuauto == 3 && kieli == 2) {
			volvotxtEN.SetActive(true);
			muskelitxtEN.SetActive(false);
			
			
		} // levu

		
		
	}
}
