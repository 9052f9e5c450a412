/*
 * A coin worth 50 points that hides when the Player touches it and reappears once it is 15 or more
 * units right of the camera.
 */
using UnityEngine;

public class kolikonohjaus50Adventure : MonoBehaviour {

	private Vector3 campos;
	public MeshRenderer rend;
	public int paallapois;
	private ScoreManager ScoreManager;
	private Vector3 pos;


	// Use this for initialization
	void Start () {
		
		ScoreManager = GetComponent<ScoreManager>();
		ScoreManager = FindObjectOfType( typeof(ScoreManager)) as ScoreManager;

	}
	void OnTriggerEnter (Collider other)  
	{	
		if(other.transform.tag == "Player"){
			rend.enabled = false;
			// paallapois lets each pass pay only once; only Update sets it back to 0.
			if(paallapois == 0){
				ScoreManager.score += 50;
				paallapois =1;
			}

		}}
	// Update is called once per frame
	void Update () {
		pos = transform.position;
		campos = Camera.main.transform.position;
		if(pos.x >= campos.x +15){
			paallapois =0;
			rend.enabled = true;

		}
	}
}
