/*
 * Hides the purchase object osto once buying is recorded. After Osto sets ostonappi, Update reads
 * the scene ScoreManager's score each frame and, above 2999, saves "nightosto" as 1 and hides osto
 * 0.2 seconds later; a saved 1 also hides it at start.
 */
using UnityEngine;


public class nightosto : MonoBehaviour {

 private ScoreManager ScoreManager;
	public GameObject osto;

	public int nightOsto;

	public int score;

	public bool ostonappi;

	// Use this for initialization
	void Start () {

		this.ScoreManager = GetComponent<ScoreManager>();
		// Replaces the GetComponent result with the first ScoreManager found anywhere in the
		// scene.
		this.ScoreManager = FindObjectOfType(typeof(ScoreManager)) as ScoreManager;

		nightOsto = PlayerPrefs.GetInt ("nightosto");

		score = ScoreManager.score;


		if (nightOsto == 1) 
		{
			osto.SetActive (false);

			ostettu ();
			}


	}
	
	// Update is called once per frame
	void Update () {


		score = ScoreManager.score;




		if (ostonappi)
		{
				if (score > 2999 && score != 0)

					ostettu ();

			

			}

	}
	public void Osto()
	{

		ostonappi = true;

	}

	void ostettu()
	{
		PlayerPrefs.SetInt ("nightosto", 1);




		Invoke ("saakeli", 0.2f);
		
	}

	void saakeli()
	{
		
		
		osto.SetActive (false);
		
		
	}
}
