/*
 * Saves a night sublevel as passed when avaakentta is called, writing 1 to "lapi<n>night" for the
 * sublevel n read from "selected_sublvl" in Start.
 */
using UnityEngine;

public class ohitanightkentta : MonoBehaviour {

	/// <summary>
	/// Set only in Start, so calling avaakentta before Start runs sees 0 and saves nothing.
	/// </summary>
	public int sublvl;
	// Use this for initialization
	void Start () {



		sublvl = PlayerPrefs.GetInt ("selected_sublvl");
		
	}
	
	/// <summary>
	/// Each of the 18 ifs checks one number, so at most one key is written; sublevel 3 saves
	/// "lapi3night" = 1. Values outside 1 to 18, such as the 100 menuAdventureKIELIjaTXT writes,
	/// write nothing, and calling it twice just writes the same 1 again.
	/// </summary>
	public void avaakentta () {
		
		if (sublvl == 1) {
			
			
			PlayerPrefs.SetInt ("lapi1night",1);
			
		} // levu

		if (sublvl == 2) {
			
			
			PlayerPrefs.SetInt ("lapi2night",1);
			
		} // levu

		if (sublvl == 3) {
			
			
			PlayerPrefs.SetInt ("lapi3night",1);
			
		} // levu

		if (sublvl == 4) {
			
			
			PlayerPrefs.SetInt ("lapi4night",1);
			
		} // levu

		if (sublvl == 5) {
			
			
			PlayerPrefs.SetInt ("lapi5night",1);
			
		} // levu

		if (sublvl == 6) {
			
			
			PlayerPrefs.SetInt ("lapi6night",1);
		
		} // levu

		if (sublvl == 7) {
			
			
			PlayerPrefs.SetInt ("lapi7night",1);
			
		} // levu

		if (sublvl == 8) {
			
			
			PlayerPrefs.SetInt ("lapi8night",1);
			
		} // levu

		if (sublvl == 9) {
			
			
			PlayerPrefs.SetInt ("lapi9night",1);
			
		} // levu

		if (sublvl == 10) {
			
			
			PlayerPrefs.SetInt ("lapi10night",1);
		
		} // levu

		if (sublvl == 11) {
			
			
			PlayerPrefs.SetInt ("lapi11night",1);
			
		} // levu

		if (sublvl == 12) {
			
			
			PlayerPrefs.SetInt ("lapi12night",1);
			
		} // levu

		if (sublvl == 13) {
			
			
			PlayerPrefs.SetInt ("lapi13night",1);
			
		} // levu

		if (sublvl == 14) {
			
			
			PlayerPrefs.SetInt ("lapi14night",1);
			
		} // levu

		if (sublvl == 15) {
			
			
			PlayerPrefs.SetInt ("lapi15night",1);
			
		} // levu

		if (sublvl == 16) {
			
			
			PlayerPrefs.SetInt ("lapi16night",1);
			
		} // levu

		if (sublvl == 17) {
			
			
			PlayerPrefs.SetInt ("lapi17night",1);
		
		} // levu

		if (sublvl == 18) {
			
			
			PlayerPrefs.SetInt ("lapi18night",1);
		
		} // levu
		
		
	}
}
