/*
 * Sets pakenetext to English only when "kieli" is 2; otherwise its existing text stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class pakeneText : MonoBehaviour {

	int kieli;
	public Text pakenetext;

	// Use this for initialization
	void Start () {

		kieli = PlayerPrefs.GetInt ("kieli");

		if(kieli == 2)
		{

			pakenetext.text = "Avoid the Police!";

		}

	
	}
}
