using UnityEngine;

/// <summary>
/// Exposes this object's current rotation in putkenkierto, refreshed every frame.
/// </summary>
public class tykinrotaatioscripti : MonoBehaviour {


	public Quaternion putkenkierto;
	

	
	// Update is called once per frame
	void Update () {

		putkenkierto = transform.rotation;
	}
}
