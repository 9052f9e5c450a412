/*
 * Works like kolikonohjaus but is worth 50 points. A player touch hides the mesh, shows
 * kolikkoteksti and pays out once, and a Killer touch makes the coin visible and collectable
 * again.
 */
using UnityEngine;

public class kolikonohjaus50 : MonoBehaviour {
	Vector3 campos;
    public MeshRenderer rend;

    public int paallapois;

    

	private ScoreManager ScoreManager;

	Vector3 pos;
   public GameObject kolikkoteksti;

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
            kolikkoteksti.SetActive(true);

            // With paallapois already 1 the text is still activated but no score is added, so two
            // touches before a reset add 50, not 100.
            if (paallapois == 0)
            {
                ScoreManager.score = ScoreManager.score + 50;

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
