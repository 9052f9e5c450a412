/*
 * Hides a tutorial sprite once the main camera reaches x 10 and saves TUTO3lapi as 1; the saved
 * value keeps it hidden on later loads.
 */
using UnityEngine;

public class tutoekaalitus : MonoBehaviour {

	public int TUTO3lapi;
	public SpriteRenderer rnd;
	public Animator Animator;
	private Vector3 CamPos;

	void Start () {
		
		TUTO3lapi = PlayerPrefs.GetInt("TUTO3lapi");

		
	}
	
	// Update is called once per frame
	void Update () {
		CamPos = Camera.main.transform.position;	
				if(CamPos.x >= 10 ){
		TUTO3lapi =1;
		PlayerPrefs.SetInt("TUTO3lapi", 1);
		}

		if (TUTO3lapi == 0)
		{
			rnd.enabled = true;
		Animator.applyRootMotion = false;
			}

			if (TUTO3lapi == 1)
		{
			rnd.enabled = false;
		Animator.applyRootMotion = true;
			}

		}
}
