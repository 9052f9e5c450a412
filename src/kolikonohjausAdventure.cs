/*
 * A 10-point coin that hides and pays out once on player contact. It becomes collectable again
 * because of its position relative to the main camera, not because of a Killer trigger.
 */
using UnityEngine;

public class kolikonohjausAdventure : MonoBehaviour {
	Vector3 campos;
    public MeshRenderer rend;

    public int paallapois;


	private ScoreManager ScoreManager;

	Vector3 pos;

    void Start()
	{
		ScoreManager = GetComponent<ScoreManager>();
		ScoreManager = GameObject.FindObjectOfType(typeof(ScoreManager)) as ScoreManager;
	}

	void OnTriggerEnter(Collider col)
	{
		
        if (col.transform.tag == "Player")
        {
            rend.enabled = false;

            

            if (paallapois == 0)
            {
                ScoreManager.score = ScoreManager.score + 10;

                paallapois = 1;
            }
           
        }

		
    }
     void Update()
     {

        pos = transform.position;
        // Requires a camera tagged MainCamera; Camera.main is read every frame.
        campos = Camera.main.transform.position;
       

        // Re-arms the coin once it is at least 10 units right of the camera on x. For example, a
        // camera at x = 100 re-arms coins at x >= 110. The check runs every frame, so a coin that
        // stays that far ahead keeps being re-enabled.
        if (pos.x >= campos.x + 10)
        {
            paallapois = 0;
            rend.enabled = true;
        }
    }

}
