/*
 * Each frame shows exactly one of pallotlvl1 to pallotlvl3 by the saved "selected_car" number 1 to
 * 3; any other number, including 0 when unsaved, leaves all three as they were.
 */
using UnityEngine;

public class pallojenohjaus : MonoBehaviour {

	public GameObject pallotlvl1;
	public GameObject pallotlvl2;
	public GameObject pallotlvl3;

	public int haettuauto; 


	// Update is called once per frame
	void Update () {


		haettuauto = PlayerPrefs.GetInt ("selected_car");

		if (haettuauto == 1) 
		{
			pallotlvl1.SetActive (true);
			pallotlvl2.SetActive (false);
			pallotlvl3.SetActive (false);
		}
		
		if (haettuauto == 2) 
		{
			pallotlvl1.SetActive (false);
			pallotlvl2.SetActive (true);
				pallotlvl3.SetActive (false);
		}
		
		
				if (haettuauto == 3) {
						pallotlvl1.SetActive (false);
						pallotlvl2.SetActive (false);
						pallotlvl3.SetActive (true);
				}
	}
}
