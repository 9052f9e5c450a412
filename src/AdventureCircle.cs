using UnityEngine;

/// <summary>
/// Has no behaviour; the related GameObject is toggled by adventureCup.
/// </summary>
public class AdventureCircle : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
