/*
 * Shows the congratulation object once "lapi4city" is 1, and hides this object when
 * "adventureAvattu" is also 1. Both prefs are read only in Start.
 */
using UnityEngine;

public class adventureavaus : MonoBehaviour {

	public int lapi4city;
	public int adventureAvattu;
	public GameObject AdventureOnnittelu;


	void Start() {

		lapi4city = PlayerPrefs.GetInt ("lapi4city");
		adventureAvattu = PlayerPrefs.GetInt ("adventureAvattu");

	}

	public void adventurehyvaksytty () {

		PlayerPrefs.SetInt ("adventureAvattu", 1);
		adventureAvattu = 1;

	}

	void Update() {
		if (lapi4city == 1) {

			AdventureOnnittelu.SetActive (true);

		}
		if (adventureAvattu == 1 && lapi4city == 1) {

			this.gameObject.SetActive(false);

		}
	}
}
