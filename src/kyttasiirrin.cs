/*
 * Tracks whether this object touches Ground. While airborne it is made kinematic, turned to 270
 * degrees yaw and moved one unit down its local y each physics step. siirto only resets the
 * rotation and clears liiku. The camera passing it on x sets liiku again.
 */
using UnityEngine;
  
public class kyttasiirrin : MonoBehaviour
{
	public Vector3 campos;
	public Vector3 kyttapos;
	public bool maassa;
	bool liiku = true;
	public Rigidbody RB;

	// Use this for initialization
	void Start () 
	{
		RB = GetComponent<Rigidbody>();
	}

	void OnTriggerEnter(Collider other)
	{

		if (other.transform.tag == "Ground") {
			maassa = true;
			RB.isKinematic = false;
		}
		
		// && binds tighter than ||, so a Police contact always calls siirto. A kyttaestin contact
		// also needs the camera left of this object and no ground contact.
		if (other.transform.tag == "Police" || other.transform.tag == "kyttaestin" && campos.x < kyttapos.x && maassa == false){
			siirto();
		}
		
	}

	void OnTriggerExit(Collider other)
	{

		if (other.transform.tag == "Ground") {
			maassa = false;
		}

		
	}

	void FixedUpdate () 
	{


		if (!maassa)
		{
			RB.isKinematic = true;
			
			transform.eulerAngles = new Vector3(0f,270f,0f);

			transform.Translate(0f, -1f, 0f);
		}

		campos = Camera.main.transform.position;
		kyttapos = transform.position;
		
		
		if (liiku == false && campos.x > kyttapos.x)
		{
			liiku = true;
			
		}


		// Calls siirto when the object is more than 50 units behind the camera on x or 40 below it
		// on y. For example, a camera at x = 200 triggers it once x < 150. The y > 55 case is
		// skipped while liiku is false.
		if (kyttapos.x < campos.x -50 || 
				kyttapos.y < campos.y -40 ||
						(kyttapos.y > 55f && liiku))
		{
			siirto();
		}

	}

	public void siirto()
	{
		transform.eulerAngles = new Vector3(0f,270f,0f);
		liiku = false;
			
	}
}
