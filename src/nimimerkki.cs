/*
 * Keeps the continue button jatkabtn visible only while the input field holds text, and on every
 * frame that it does, saves that text as the player name under "pelaajanimi" and logs it.
 */
using UnityEngine;
using UnityEngine.UI;

public class nimimerkki : MonoBehaviour {

	public InputField input;
	public GameObject jatkabtn;





	// Use this for initialization
	void Start () {

	jatkabtn.SetActive (false);
	
	}
	
	public void GetInput(string guess)
	{

		input.text = guess;

		jatkabtn.SetActive (true);

	}


	void Update()
	{



		if (input.text == string.Empty)
		{

			jatkabtn.SetActive(false);

		}


		if (input.text != string.Empty){

		
			jatkabtn.SetActive(true);
			PlayerPrefs.SetString("pelaajanimi", input.text);
			Debug.Log(PlayerPrefs.GetString("pelaajanimi"));

			}



	}






}
