/*
 * Marks the chosen city sublevel as passed: avaakentta saves 1 under "lapi<n>city", where n is the
 * "selected_sublvl" value read once in Start. Later changes to the saved selection are not seen by
 * this instance.
 */
using UnityEngine;

public class ohitakentta : MonoBehaviour {

	/// <summary>
	/// Snapshot of the selection taken in Start.
	/// </summary>
	public int sublvl;
	// Use this for initialization
	void Start () {

	
		sublvl = PlayerPrefs.GetInt ("selected_sublvl");

	
	}


	/// <summary>
	/// Only 1 to 18 have keys, and at most one branch matches; sublevel 12 writes "lapi12city" = 1.
	/// Any other value, including 0 for an unsaved key or 100 from menuAdventureKIELIjaTXT, leaves
	/// every key unchanged.
	/// </summary>
	public void avaakentta () {
	
		if (sublvl == 1) {


			PlayerPrefs.SetInt ("lapi1city",1);
		
		} // levu

		if (sublvl == 2) {
			
			
			PlayerPrefs.SetInt ("lapi2city",1);
			
		} // levu

		if (sublvl == 3) {
			
			
			PlayerPrefs.SetInt ("lapi3city",1);
			
		} // levu

		if (sublvl == 4) {
			
			
			PlayerPrefs.SetInt ("lapi4city",1);
			
		} // levu

		if (sublvl == 5) {
			
			
			PlayerPrefs.SetInt ("lapi5city",1);
			
		} // levu

		if (sublvl == 6) {
			
			
			PlayerPrefs.SetInt ("lapi6city",1);
		
		} // levu

		if (sublvl == 7) {
			
			
			PlayerPrefs.SetInt ("lapi7city",1);
			
		} // levu

		if (sublvl == 8) {
			
			
			PlayerPrefs.SetInt ("lapi8city",1);
			
		} // levu

		if (sublvl == 9) {
			
			
			PlayerPrefs.SetInt ("lapi9city",1);
			
		} // levu

		if (sublvl == 10) {
			
			
			PlayerPrefs.SetInt ("lapi10city",1);
		
		} // levu

		if (sublvl == 11) {
			
			
			PlayerPrefs.SetInt ("lapi11city",1);
			
		} // levu

		if (sublvl == 12) {
			
			
			PlayerPrefs.SetInt ("lapi12city",1);
			
		} // levu

		if (sublvl == 13) {
			
			
			PlayerPrefs.SetInt ("lapi13city",1);
			
		} // levu

		if (sublvl == 14) {
			
			
			PlayerPrefs.SetInt ("lapi14city",1);
			
		} // levu

		if (sublvl == 15) {
			
			
			PlayerPrefs.SetInt ("lapi15city",1);
			
		} // levu

		if (sublvl == 16) {
			
			
			PlayerPrefs.SetInt ("lapi16city",1);

		} // levu

		if (sublvl == 17) {
			
			
			PlayerPrefs.SetInt ("lapi17city",1);

		} // levu

		if (sublvl == 18) {
			
			
			PlayerPrefs.SetInt ("lapi18city",1);
			
		} // levu
		
	}
}
