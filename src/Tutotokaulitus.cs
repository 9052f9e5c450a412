/*
 * Hides a tutorial sprite once the main camera reaches x 10 and saves TUTO2lapi as 1; Start reads
 * the saved value, so the sprite stays hidden on later loads.
 */
using UnityEngine;

public class Tutotokaulitus : MonoBehaviour {


	public int TUTO2lapi;
	public SpriteRenderer rnd;
	public Animator Animator;
	private Vector3 CamPos;

	// Use this for initialization
	void Start () {
		
		TUTO2lapi = PlayerPrefs.GetInt("TUTO2lapi");

		
	}
	
	// Update is called once per frame
	void Update () {
		CamPos = Camera.main.transform.position;	
				if(CamPos.x >= 10 ){
		TUTO2lapi =1;
		PlayerPrefs.SetInt("TUTO2lapi", 1);
		}

		if (TUTO2lapi == 0)
		{
			rnd.enabled = true;
		Animator.applyRootMotion = false;
			}

			if (TUTO2lapi == 1)
		{
			rnd.enabled = false;
		Animator.applyRootMotion = true;
			}
		
		}
}
