/*
 * Records the desert sublevel chosen in "selected_sublvl" as passed when avaakentta runs, by
 * saving 1 under "lapi" plus the number plus "desert". The number is read once in Start, so
 * avaakentta works from that copy even if the saved choice changes later.
 */
using UnityEngine;

public class ohitadesertkentta : MonoBehaviour {


	public int sublvl;
	// Use this for initialization
	void Start () {


		sublvl = PlayerPrefs.GetInt ("selected_sublvl");
	
	}


	/// <summary>
	/// The tests are separate ifs, but at most one matches; for example sublevel 7 saves
	/// "lapi7desert" as 1. Values outside 1 to 18, such as 0 when nothing was saved or the 100
	/// written by menuAdventureKIELIjaTXT, save nothing.
	/// </summary>
	public void avaakentta () {

		
		if (sublvl == 1) {
			
			
			PlayerPrefs.SetInt ("lapi1desert",1);
		
		} // levu

		if (sublvl == 2) {
			
			
			PlayerPrefs.SetInt ("lapi2desert",1);
			
		} // levu

		if (sublvl == 3) {
			
			
			PlayerPrefs.SetInt ("lapi3desert",1);
			
		} // levu

		if (sublvl == 4) {
			
			
			PlayerPrefs.SetInt ("lapi4desert",1);
			
		} // levu

		if (sublvl == 5) {
			
			
			PlayerPrefs.SetInt ("lapi5desert",1);
			
		} // levu

		if (sublvl == 6) {
			
			
			PlayerPrefs.SetInt ("lapi6desert",1);
		
		} // levu

		if (sublvl == 7) {
			
			
			PlayerPrefs.SetInt ("lapi7desert",1);
			
		} // levu

		if (sublvl == 8) {
			
			
			PlayerPrefs.SetInt ("lapi8desert",1);
			
		} // levu

		if (sublvl == 9) {
			
			
			PlayerPrefs.SetInt ("lapi9desert",1);
			
		} // levu

		if (sublvl == 10) {
			
			
			PlayerPrefs.SetInt ("lapi10desert",1);
		
		} // levu

		if (sublvl == 11) {
			
			
			PlayerPrefs.SetInt ("lapi11desert",1);
			
		} // levu

		if (sublvl == 12) {
			
			
			PlayerPrefs.SetInt ("lapi12desert",1);
			
		} // levu

		if (sublvl == 13) {
			
			
			PlayerPrefs.SetInt ("lapi13desert",1);
			
		} // levu

		if (sublvl == 14) {
			
			
			PlayerPrefs.SetInt ("lapi14desert",1);
			
		} // levu

		if (sublvl == 15) {
			
			
			PlayerPrefs.SetInt ("lapi15desert",1);
			
		} // levu

		if (sublvl == 16) {
			
			
			PlayerPrefs.SetInt ("lapi16desert",1);
		
		} // levu

		if (sublvl == 17) {
			
			
			PlayerPrefs.SetInt ("lapi17desert",1);
		
		} // levu

		if (sublvl == 18) {
			
			
			PlayerPrefs.SetInt ("lapi18desert",1);
			
		} // levu

		
	}
}
