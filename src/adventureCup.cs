/*
 * Switches a menu between an Adventure mode and a Cup mode, saving the choice in PlayerPrefs under
 * "AdventureCupInt" (1 for Adventure, 0 for Cup) and restoring it on load. Awake reads the saved
 * values and Start applies them, snapping the flag object to one side. The button handlers set
 * adventurevalittu at once, so the flag starts sliding, and switch the panels after a short Invoke
 * delay. FixedUpdate then slides the flag toward the chosen side with growing speed.
 */
using UnityEngine;

public class adventureCup : MonoBehaviour {

	public int AdventureCupInt;
	public GameObject vieriväruutulippu;
	public Transform targetVasen;
	public Transform targetoikea;
	public bool adventurevalittu;
	public float speed;
	public GameObject AdventureCircle;
	int adventurecircle;

	public GameObject AdventurePeittokuva;
	public GameObject MenuAdventure;

	public GameObject CupPeittokuva;
	public GameObject MenuCup;

	public GameObject SelectedCup;
	public GameObject kentänValintaCup;
	public GameObject kenttänumerotextCup;
	public GameObject pallotCup;

	void Awake () {

		// A missing key reads as 0, so Cup mode is the default and the circle is shown on the
		// first run.
		AdventureCupInt = PlayerPrefs.GetInt ("AdventureCupInt");
		adventurecircle = PlayerPrefs.GetInt ("adventurecirle");

	}

	void Start () {

		if (adventurecircle == 0) {

			AdventureCircle.SetActive (true);

		}

		// A saved value other than 0 or 1 matches neither branch, so no mode is applied.
		if (AdventureCupInt == 0){

			Cup();
			vieriväruutulippu.transform.position = targetoikea.position;
			adventurevalittu = false;

		}
		if (AdventureCupInt == 1){

			Adventure();
			vieriväruutulippu.transform.position = targetVasen.position;
			adventurevalittu = true;

		}
	}

	public void buttonAdventure() {

		// Invoke finds Adventure by name, so renaming that method silently stops the delayed
		// switch; the circle stays hidden on later loads because 1 is stored under
		// "adventurecirle".
		Invoke ("Adventure", 0.5f);
		adventurevalittu = true;
		PlayerPrefs.SetInt ("adventurecirle", 1);
		AdventureCircle.SetActive (false);

	}

	public void buttonCup() {

		Invoke ("Cup", 0.4f);
		adventurevalittu = false;

	}

	public void Adventure(){
		

		// Resetting speed makes the next slide start slowly again.
		speed = 0;
		adventurevalittu = true;
		PlayerPrefs.SetInt ("AdventureCupInt", 1);
		AdventurePeittokuva.SetActive (false);
		CupPeittokuva.SetActive (true);
		MenuAdventure.SetActive (true);
		MenuCup.SetActive (false);
		SelectedCup.SetActive (false);
		kentänValintaCup.SetActive (false);
		kenttänumerotextCup.SetActive (false);
		pallotCup.SetActive (false);


	}

	public void Cup() {

		adventurevalittu = false;
		speed = 0;
		PlayerPrefs.SetInt ("AdventureCupInt", 0);
		AdventurePeittokuva.SetActive (true);
		CupPeittokuva.SetActive (false);
		MenuAdventure.SetActive (false);
		MenuCup.SetActive (true);
		SelectedCup.SetActive (true);
		kentänValintaCup.SetActive (true);
		kenttänumerotextCup.SetActive (true);
		pallotCup.SetActive (true);

	}

	void FixedUpdate () {

		// Speed grows by 40 each step and the flag moves by the whole speed: from x = 0 it moves
		// 40, 80, 120 and so on, reaching 2200 after 10 steps, past 2172, so it stops there.
		if (adventurevalittu == false) {
			if (vieriväruutulippu.transform.localPosition.x < 2172) {
				speed = speed + 40;
				vieriväruutulippu.transform.localPosition = new Vector3 (vieriväruutulippu.transform.localPosition.x + speed, vieriväruutulippu.transform.localPosition.y, vieriväruutulippu.transform.localPosition.z);
			}
		}
		if (adventurevalittu == true) {
			if (vieriväruutulippu.transform.localPosition.x > -2172) {
				speed = speed + 40;
				vieriväruutulippu.transform.localPosition = new Vector3 (vieriväruutulippu.transform.localPosition.x - speed, vieriväruutulippu.transform.localPosition.y, vieriväruutulippu.transform.localPosition.z);
			}

		}
	}
}
