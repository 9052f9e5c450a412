/*
 * Level menu buttons and recording tags. Start reads the selected sublevel and, for the city,
 * night or desert world flag, sets the Everyplay "level" metadata. The public methods restart the
 * scene, load the next build index, or return through SimpleSceneFader to the level-select scene
 * of the world flagged on this object.
 */
using UnityEngine;

public class uitutomenubuttonit : MonoBehaviour {


	/// <summary>
	/// These flags are set per scene object; Start tags only citymaailma, nightworld and
	/// desertworld, while poistu reads all six.
	/// </summary>
	public bool AdventureCity;
	public bool citymaailma;
	public bool nightworld;
	public bool desertworld;
	public bool aztekworld;
	public bool hellworld;
	public int sublvl;

	void Start () {

		// An unsaved key reads as 0, which matches no branch below, so no metadata is set.
		sublvl = PlayerPrefs.GetInt("selected_sublvl");

		if(citymaailma){

		// Only sublevels 1 to 18 are matched; for example, citymaailma true and sublvl 7 sends
		// "City 7".
		if (sublvl == 1) {				
			Everyplay.SetMetadata ("level", "City 1");}
		if (sublvl == 2) {			
			Everyplay.SetMetadata ("level", "City 2");}
		if (sublvl == 3) {			
			Everyplay.SetMetadata ("level", "City 3");}
		if (sublvl == 4) {			
			Everyplay.SetMetadata ("level", "City 4");}
		if (sublvl == 5) {			
			Everyplay.SetMetadata ("level", "City 5");}
		if (sublvl == 6) {			
			Everyplay.SetMetadata ("level", "City 6");}
		if (sublvl == 7) {			
			Everyplay.SetMetadata ("level", "City 7");}
		if (sublvl == 8) {			
			Everyplay.SetMetadata ("level", "City 8");}
		if (sublvl == 9) {			
			Everyplay.SetMetadata ("level", "City 9");}
		if (sublvl == 10) {			
			Everyplay.SetMetadata ("level", "City 10");}
		if (sublvl == 11) {			
			Everyplay.SetMetadata ("level", "City 11");}
		if (sublvl == 12) {			
			Everyplay.SetMetadata ("level", "City 12");}
		if (sublvl == 13) {			
			Everyplay.SetMetadata ("level", "City 13");}
		if (sublvl == 14) {			
			Everyplay.SetMetadata ("level", "City 14");}
		if (sublvl == 15) {			
			Everyplay.SetMetadata ("level", "City 15");}
		if (sublvl == 16) {			
			Everyplay.SetMetadata ("level", "City 16");}
		if (sublvl == 17) {			
			Everyplay.SetMetadata ("level", "City 17");}
		if (sublvl == 18) {			
			Everyplay.SetMetadata ("level", "City 18");}
		}

		// Same mapping as the city block, with the "Night" prefix.
		if(nightworld){

			if (sublvl == 1) {				
				Everyplay.SetMetadata ("level", "Night 1");}
			if (sublvl == 2) {			
				Everyplay.SetMetadata ("level", "Night 2");}
			if (sublvl == 3) {			
				Everyplay.SetMetadata ("level", "Night 3");}
			if (sublvl == 4) {			
				Everyplay.SetMetadata ("level", "Night 4");}
			if (sublvl == 5) {			
				Everyplay.SetMetadata ("level", "Night 5");}
			if (sublvl == 6) {			
				Everyplay.SetMetadata ("level", "Night 6");}
			if (sublvl == 7) {			
				Everyplay.SetMetadata ("level", "Night 7");}
			if (sublvl == 8) {			
				Everyplay.SetMetadata ("level", "Night 8");}
			if (sublvl == 9) {			
				Everyplay.SetMetadata ("level", "Night 9");}
			if (sublvl == 10) {			
				Everyplay.SetMetadata ("level", "Night 10");}
			if (sublvl == 11) {			
				Everyplay.SetMetadata ("level", "Night 11");}
			if (sublvl == 12) {			
				Everyplay.SetMetadata ("level", "Night 12");}
			if (sublvl == 13) {			
				Everyplay.SetMetadata ("level", "Night 13");}
			if (sublvl == 14) {			
				Everyplay.SetMetadata ("level", "Night 14");}
			if (sublvl == 15) {			
				Everyplay.SetMetadata ("level", "Night 15");}
			if (sublvl == 16) {			
				Everyplay.SetMetadata ("level", "Night 16");}
			if (sublvl == 17) {			
				Everyplay.SetMetadata ("level", "Night 17");}
			if (sublvl == 18) {			
				Everyplay.SetMetadata ("level", "Night 18");}
		}

		// Same mapping as the city block, with the "Desert" prefix.
		if(desertworld){
			
			if (sublvl == 1) {				
				Everyplay.SetMetadata ("level", "Desert 1");}
			if (sublvl == 2) {			
				Everyplay.SetMetadata ("level", "Desert 2");}
			if (sublvl == 3) {			
				Everyplay.SetMetadata ("level", "Desert 3");}
			if (sublvl == 4) {			
				Everyplay.SetMetadata ("level", "Desert 4");}
			if (sublvl == 5) {			
				Everyplay.SetMetadata ("level", "Desert 5");}
			if (sublvl == 6) {			
				Everyplay.SetMetadata ("level", "Desert 6");}
			if (sublvl == 7) {			
				Everyplay.SetMetadata ("level", "Desert 7");}
			if (sublvl == 8) {			
				Everyplay.SetMetadata ("level", "Desert 8");}
			if (sublvl == 9) {			
				Everyplay.SetMetadata ("level", "Desert 9");}
			if (sublvl == 10) {			
				Everyplay.SetMetadata ("level", "Desert 10");}
			if (sublvl == 11) {			
				Everyplay.SetMetadata ("level", "Desert 11");}
			if (sublvl == 12) {			
				Everyplay.SetMetadata ("level", "Desert 12");}
			if (sublvl == 13) {			
				Everyplay.SetMetadata ("level", "Desert 13");}
			if (sublvl == 14) {			
				Everyplay.SetMetadata ("level", "Desert 14");}
			if (sublvl == 15) {			
				Everyplay.SetMetadata ("level", "Desert 15");}
			if (sublvl == 16) {			
				Everyplay.SetMetadata ("level", "Desert 16");}
			if (sublvl == 17) {			
				Everyplay.SetMetadata ("level", "Desert 17");}
			if (sublvl == 18) {			
				Everyplay.SetMetadata ("level", "Desert 18");}
		}


	}

	public void uudestaan(){

		// Reloads the current scene by build index, without the fade that poistu uses.
		Application.LoadLevel(Application.loadedLevel);

	}
	
	public void poistu(){
		// The plain levelvalinta scene is used only when none of the five world flags is set.
		if(!citymaailma && !nightworld && !desertworld && !aztekworld && !hellworld){
		SimpleSceneFader.ChangeSceneWithFade ("levelvalinta");}
		// Each flag is tested on its own, so an object with several flags set requests several
		// scene changes in one call.
		if(citymaailma){
	    SimpleSceneFader.ChangeSceneWithFade ("levelvalinta_city");
		}
		if(nightworld){
		SimpleSceneFader.ChangeSceneWithFade ("levelvalinta_night");
		}
		if(desertworld){
		SimpleSceneFader.ChangeSceneWithFade ("levelvalinta_desert");
		}
		if(aztekworld){
		SimpleSceneFader.ChangeSceneWithFade ("levelvalinta_aztek");
		}
		if(hellworld){
		SimpleSceneFader.ChangeSceneWithFade ("levelvalinta_hell");
		}
		// AdventureCity is not part of the first check, so with only this flag set both
		// levelvalinta and Menu_lvl are requested.
		if(AdventureCity){
		SimpleSceneFader.ChangeSceneWithFade ("Menu_lvl");
		}
}

	public void seuraava(){

		// Loads the next scene in build order; for example, from build index 4 it loads index 5.
		Application.LoadLevel(Application.loadedLevel + 1);
	}
}
