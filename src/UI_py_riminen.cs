/*
 * Spins the object at nopeus degrees per second, orbiting the world origin when origo is set,
 * otherwise turning in place.
 */
using UnityEngine;

public class UI_pyöriminen : MonoBehaviour {

	public int nopeus;
	public bool origo;
	
	void Start () {
		
	}

	void Update () {
		if (origo){
			transform.RotateAround (Vector3.zero, Vector3.up, Time.deltaTime * nopeus);
		}
		else {
			transform.RotateAround (transform.position, transform.up, Time.deltaTime * nopeus);
		}
	}
}
