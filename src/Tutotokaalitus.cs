/*
 * Hides a tutorial sprite once the main camera reaches x 10 and saves TUTO4lapi as 1; Start reads
 * the saved value, so the sprite stays hidden on later loads.
 */
using UnityEngine;

public class Tutotokaalitus : MonoBehaviour {


	public int TUTO4lapi;
	public SpriteRenderer rnd;
	public Animator Animator;
	private Vector3 CamPos;

	// Use this for initialization
	void Start () {
		
		TUTO4lapi = PlayerPrefs.GetInt("TUTO4lapi");

		
	}
	
	// Update is called once per frame
	void Update () {
		CamPos = Camera.main.transform.position;	
				if(CamPos.x >= 10 ){
		TUTO4lapi =1;
		PlayerPrefs.SetInt("TUTO4lapi", 1);
		}

		if (TUTO4lapi == 0)
		{
			rnd.enabled = true;
		Animator.applyRootMotion = false;
			}

			if (TUTO4lapi == 1)
		{
			rnd.enabled = false;
		Animator.applyRootMotion = true;
			}
		
		}
}
