/*
 * Labels five menu texts in Finnish or English, chosen by the saved "kieli" value, and shows the
 * saved best and next distances in metres. Start loads all values once; lazyUpdate, first after
 * two seconds and then every three, rereads only the language, so a language change appears but
 * the distances stay as first loaded.
 */
using UnityEngine;
using UnityEngine.UI;

public class menuAdventureKIELIjaTXT : MonoBehaviour {


	public int kieli;
	public int Level;
	public int Next;
	public int Best;

	public Text KaupunkiText;
	public Text KaupunkiParasMtext;
	public Text KaupunkiBestText;
	public Text KaupunkitxtLevelRajaText;
	public Text KaupunkiNextLevelText;





	void Update()
	{


		// Runs every frame, so any saved level or sublevel choice is replaced by 100 while this
		// menu is active.
		PlayerPrefs.SetInt ("selected_lvl", 100);
		PlayerPrefs.SetInt ("selected_sublvl", 100);

	}




	// Use this for initialization
	void Start () 
	{
		InvokeRepeating("lazyUpdate", 2, 3);
		kieli = PlayerPrefs.GetInt ("kieli");

		Level = PlayerPrefs.GetInt ("lvl");
		Next = PlayerPrefs.GetInt ("next");
		Best = PlayerPrefs.GetInt ("Best");

		// A value of 1 selects Finnish and 2 selects English; any other value, including 0 for an
		// unsaved key, leaves the texts as they are.
		if (kieli == 1) {
			KaupunkiText.text = "KAUPUNKI";
			KaupunkiParasMtext.text = "" + Best + "m";
			KaupunkiBestText.text = "Paras:";
			KaupunkitxtLevelRajaText.text = "" + Next + "m";
			KaupunkiNextLevelText.text = "Seuraava Taso:";




		
			
				}
		if (kieli == 2) {
			KaupunkiText.text = "CITY";
			KaupunkiParasMtext.text = "" + Best + "m";
			KaupunkiBestText.text = "Best:";
			KaupunkitxtLevelRajaText.text = "" + Next + "m";
			KaupunkiNextLevelText.text = "Next Level:";


			
			
		}
	
	
	}

	void lazyUpdate()
	{
		
		kieli = PlayerPrefs.GetInt ("kieli");
		
		if (kieli == 1) {
			KaupunkiText.text = "KAUPUNKI";
			KaupunkiParasMtext.text = "" + Best + "m";
			KaupunkiBestText.text = "Paras:";
			KaupunkitxtLevelRajaText.text = "" + Next + "m";
			KaupunkiNextLevelText.text = "Seuraava Taso:";
		}

		if (kieli == 2) {
			KaupunkiText.text = "CITY";
			KaupunkiParasMtext.text = "" + Best + "m";
			KaupunkiBestText.text = "Best:";
			KaupunkitxtLevelRajaText.text = "" + Next + "m";
			KaupunkiNextLevelText.text = "Next Level:";
		}
	}





}
