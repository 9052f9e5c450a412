using UnityEngine;

/// <summary>
/// Mirrors this object's position every frame for inspection or other scripts.
/// </summary>
public class audiolistenerinposs : MonoBehaviour {

	public Vector3 lstnps;

	// Update is called once per frame
	void Update () {
		
		lstnps = transform.position;
	}
}
