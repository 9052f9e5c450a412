/*
 * Shows a tutorial sprite until the main camera reaches x 10, then hides it and saves TUTOlapi as
 * 1.
 */
using UnityEngine;

public class Tutoekaulitus : MonoBehaviour {


	public int TUTOlapi;
	public SpriteRenderer rnd;
	public Animator Animator;
	private Vector3 CamPos;



	void Start () {

		// Writing 0 before reading resets the flag on every scene start, so the hint shows again
		// each time.
		PlayerPrefs.SetInt("TUTOlapi", 0);
		TUTOlapi = PlayerPrefs.GetInt("TUTOlapi");
	
	}
	
	// Update is called once per frame
	void Update () {
		CamPos = Camera.main.transform.position;	
		if(CamPos.x >= 10 ){
		TUTOlapi =1;
		PlayerPrefs.SetInt("TUTOlapi", 1);
		}

		if (TUTOlapi == 0)
		{
			rnd.enabled = true;
		Animator.applyRootMotion = false;
			}

			if (TUTOlapi == 1)
		{
			rnd.enabled = false;
		Animator.applyRootMotion = true;
			}
	}
}
