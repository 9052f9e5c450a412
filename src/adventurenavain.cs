/*
 * Activates Adventure_CUP at scene start when both "lapi4city" and "adventureAvattu" are stored as
 * 1.
 */
using UnityEngine;

public class adventurenavain : MonoBehaviour {

	public GameObject Adventure_CUP;
	public int lapi4city;
	public int adventureAvattu;

	void Awake () {

		lapi4city = PlayerPrefs.GetInt ("lapi4city");
		adventureAvattu = PlayerPrefs.GetInt ("adventureAvattu");

	}

	void Start() {

		if (lapi4city == 1 && adventureAvattu == 1){

			Adventure_CUP.SetActive (true);

		}
	}
}
