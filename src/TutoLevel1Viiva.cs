/*
 * Shows a tutorial sprite while the saved TUTOrotko flag is 0 and hides it once the Player touches
 * this trigger, saving the flag for later loads.
 */
using UnityEngine;

public class TutoLevel1Viiva : MonoBehaviour {


	public int TUTOrotko;
	public SpriteRenderer rnd;
	public Animator Animator;
	private Vector3 CamPos;

	// Use this for initialization
	void Start () {

		TUTOrotko = PlayerPrefs.GetInt("TUTOrotko");
		
	}

	void OnTriggerEnter (Collider other)  
	{
		
		if(other.transform.tag == "Player")
		{
			TUTOrotko =1;
			PlayerPrefs.SetInt("TUTOrotko", 1);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		CamPos = Camera.main.transform.position;	

	// A camera at or left of x 85 and at or below y -21 sets the flag back to 0; this runs every
	// frame before the display branch.
	if(CamPos.x <= 85 && CamPos.y <= -21){
		TUTOrotko =0;
		PlayerPrefs.SetInt("TUTOrotko", 0);}
		
		if (TUTOrotko == 0)
		{
			rnd.enabled = true;
			Animator.applyRootMotion = false;
			}

			if (TUTOrotko == 1)
		{
			rnd.enabled = false;
			Animator.applyRootMotion = true;
			}
		
		}

}
