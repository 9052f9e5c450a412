/*
 * Adds 10 to the scene's ScoreManager score the first time the player touches this coin, hides the
 * coin and shows kolikkoteksti. Contact with a Killer-tagged collider makes the coin visible again
 * and lets it pay out again.
 */
using UnityEngine;

public class kolikonohjaus : MonoBehaviour {
	Vector3 campos;
    public MeshRenderer rend;

    public int paallapois;

    

	private ScoreManager ScoreManager;

	public Vector3 pos;
    public GameObject kolikkoteksti;
    
    void Start()
	{
		ScoreManager = GetComponent<ScoreManager>();
		// Replaces the GetComponent result with whichever ScoreManager the scene-wide search
		// returns.
		ScoreManager = GameObject.FindObjectOfType(typeof(ScoreManager)) as ScoreManager;
	}

	void OnTriggerEnter(Collider col)
	{
		
        if (col.transform.tag == "Player")
        {
            rend.enabled = false;
            kolikkoteksti.SetActive(true);
            
           

            // paallapois works as a collected flag. Repeated player touches before a Killer reset
            // add nothing.
            if (paallapois == 0)
            {
                ScoreManager.score = ScoreManager.score + 10;

                paallapois = 1;
            }
           
        }

		if (col.transform.tag == "Killer")
        {
            rend.enabled = true;
            paallapois = 0;
            
        }
      
    }

}
