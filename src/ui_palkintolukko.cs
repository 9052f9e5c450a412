/*
 * Counts saved trophies with value 3 across 54 levels and, when selected level 3 or 4 is still
 * locked, shows a lock panel reading "count / requirement". Start loads the counts and prefs, then
 * calls Lukitus with the saved "selected_lvl". mainos_avaus stores an unlock flag for that level
 * and calls Lukitus again, which then hides the lock.
 */
using UnityEngine;
using UnityEngine.UI;

public class ui_palkintolukko : MonoBehaviour {

	public int määrä;
	public GameObject pokaalilukko;
	public GameObject pokaaliavain;
	public Text pokaalilukko_text;
	public int lvl_2_pokaalivaatimus;
	public int lvl_3_pokaalivaatimus;
	public int lvl;
	public int lvl_2_avoin;
	public int lvl_3_avoin;
	public int kaynnistykset;

	void Start () {

		// Start runs once, so the count is built from zero each time the component starts.
		määrä = 0;

		// One slot per key; the night4 key is last, but order does not matter because only the
		// number of 3s is used.
		int[] pokaali = new int[54];
		pokaali[0] = PlayerPrefs.GetInt ("city1pokaali");
		pokaali[1] = PlayerPrefs.GetInt ("city2pokaali");
		pokaali[2] = PlayerPrefs.GetInt ("city3pokaali");
		pokaali[3] = PlayerPrefs.GetInt ("city4pokaali");
		pokaali[4] = PlayerPrefs.GetInt ("city5pokaali");
		pokaali[5] = PlayerPrefs.GetInt ("city6pokaali");
		pokaali[6] = PlayerPrefs.GetInt ("city7pokaali");
		pokaali[7] = PlayerPrefs.GetInt ("city8pokaali");
		pokaali[8] = PlayerPrefs.GetInt ("city9pokaali");
		pokaali[9] = PlayerPrefs.GetInt ("city10pokaali");
		pokaali[10] = PlayerPrefs.GetInt ("city11pokaali");
		pokaali[11] = PlayerPrefs.GetInt ("city12pokaali");
		pokaali[12] = PlayerPrefs.GetInt ("city13pokaali");
		pokaali[13] = PlayerPrefs.GetInt ("city14pokaali");
		pokaali[14] = PlayerPrefs.GetInt ("city15pokaali");
		pokaali[15] = PlayerPrefs.GetInt ("city16pokaali");
		pokaali[16] = PlayerPrefs.GetInt ("city17pokaali");
		pokaali[17] = PlayerPrefs.GetInt ("city18pokaali");
		pokaali[18] = PlayerPrefs.GetInt ("night1pokaali");
		pokaali[19] = PlayerPrefs.GetInt ("night2pokaali");
		pokaali[20] = PlayerPrefs.GetInt ("night3pokaali");
		pokaali[21] = PlayerPrefs.GetInt ("night5pokaali");
		pokaali[22] = PlayerPrefs.GetInt ("night6pokaali");
		pokaali[23] = PlayerPrefs.GetInt ("night7pokaali");
		pokaali[24] = PlayerPrefs.GetInt ("night8pokaali");
		pokaali[25] = PlayerPrefs.GetInt ("night9pokaali");
		pokaali[26] = PlayerPrefs.GetInt ("night10pokaali");
		pokaali[27] = PlayerPrefs.GetInt ("night11pokaali");
		pokaali[28] = PlayerPrefs.GetInt ("night12pokaali");
		pokaali[29] = PlayerPrefs.GetInt ("night13pokaali");
		pokaali[30] = PlayerPrefs.GetInt ("night14pokaali");
		pokaali[31] = PlayerPrefs.GetInt ("night15pokaali");
		pokaali[32] = PlayerPrefs.GetInt ("night16pokaali");
		pokaali[33] = PlayerPrefs.GetInt ("night17pokaali");
		pokaali[34] = PlayerPrefs.GetInt ("night18pokaali");
		pokaali[35] = PlayerPrefs.GetInt ("desert1pokaali");
		pokaali[36] = PlayerPrefs.GetInt ("desert2pokaali");
		pokaali[37] = PlayerPrefs.GetInt ("desert3pokaali");
		pokaali[38] = PlayerPrefs.GetInt ("desert4pokaali");
		pokaali[39] = PlayerPrefs.GetInt ("desert5pokaali");
		pokaali[40] = PlayerPrefs.GetInt ("desert6pokaali");
		pokaali[41] = PlayerPrefs.GetInt ("desert7pokaali");
		pokaali[42] = PlayerPrefs.GetInt ("desert8pokaali");
		pokaali[43] = PlayerPrefs.GetInt ("desert9pokaali");
		pokaali[44] = PlayerPrefs.GetInt ("desert10pokaali");
		pokaali[45] = PlayerPrefs.GetInt ("desert11pokaali");
		pokaali[46] = PlayerPrefs.GetInt ("desert12pokaali");
		pokaali[47] = PlayerPrefs.GetInt ("desert13pokaali");
		pokaali[48] = PlayerPrefs.GetInt ("desert14pokaali");
		pokaali[49] = PlayerPrefs.GetInt ("desert15pokaali");
		pokaali[50] = PlayerPrefs.GetInt ("desert16pokaali");
		pokaali[51] = PlayerPrefs.GetInt ("desert17pokaali");
		pokaali[52] = PlayerPrefs.GetInt ("desert18pokaali");
		pokaali[53] = PlayerPrefs.GetInt ("night4pokaali");

		// Only exactly 3 counts and missing keys read 0, so stored values 3, 2, 3 and the rest 0
		// give määrä = 2.
		foreach (int i in pokaali) {
			if (i == 3){
				määrä = määrä + 1;
			}
		}

		// lvl is read here only, so mainos_avaus acts on the level selected when Start ran.
		lvl = PlayerPrefs.GetInt ("selected_lvl");
		kaynnistykset = PlayerPrefs.GetInt ("kaynnistyskerrat");
		lvl_2_avoin = PlayerPrefs.GetInt ("lvl_2_avoin");
		lvl_3_avoin = PlayerPrefs.GetInt ("lvl_3_avoin");
		Lukitus (lvl);
	}

	public void Lukitus (int valittu) {
		// The lock is hidden first so each call starts clean; at most one branch below can match,
		// since valittu cannot be both 3 and 4.
		pokaalilukko.SetActive (false);
		// Example: with a requirement of 10, määrä 7, valittu 3 and no unlock stored, the lock
		// shows "7 / 10".
		if (määrä < lvl_2_pokaalivaatimus && valittu == 3 && lvl_2_avoin == 0) {
			pokaalilukko.SetActive (true);
			pokaalilukko_text.text = määrä + " / " + lvl_2_pokaalivaatimus;
			// With fewer than four launches the key object is hidden, and nothing in this class
			// turns it back on.
			if (kaynnistykset < 4) {
				pokaaliavain.SetActive (false);
			}
		}
			
		// Same check as above for level 4, using the level 3 requirement and unlock flag.
		if (määrä < lvl_3_pokaalivaatimus && valittu == 4 && lvl_3_avoin == 0) {
			pokaalilukko.SetActive (true);
			pokaalilukko_text.text = määrä + " / " + lvl_3_pokaalivaatimus;
			if (kaynnistykset < 4) {
				pokaaliavain.SetActive (false);
			}

		}
	}

	/// <summary>
	/// Only lvl 3 and 4 are handled; any other lvl leaves everything unchanged.
	/// </summary>
	public void mainos_avaus() {
		if (lvl == 3) {
			PlayerPrefs.SetInt ("lvl_2_avoin", 1);
			// Reading the pref back gives 1, so the lvl_2_avoin == 0 check fails and Lukitus
			// leaves the lock hidden.
			lvl_2_avoin = PlayerPrefs.GetInt ("lvl_2_avoin");
			Lukitus (lvl);
		}
		if (lvl == 4) {
			PlayerPrefs.SetInt ("lvl_3_avoin", 1);
			// As for level 3, the stored flag makes Lukitus keep the lock hidden from now on.
			lvl_3_avoin = PlayerPrefs.GetInt ("lvl_3_avoin");
			Lukitus (lvl);
		}
	}

	void Update () {
		
	}
}
