using UnityEngine;
using UnityEngine.UI;

public class Player1Manager : MonoBehaviour {

	public int moottori;
	public float torque;
	public Text Motorlvl;
	public SimpleCarController SimpleCarController;

	// Use this for initialization
	void Start () {
		
		SimpleCarController = GetComponent<SimpleCarController>();
		// Overrides the line above with the first SimpleCarController found anywhere in the scene,
		// which need not be this object's.
		SimpleCarController = FindObjectOfType (typeof(SimpleCarController)) as SimpleCarController;

		// A missing key reads as 0, which selects -620.
		moottori = PlayerPrefs.GetInt ("car1m");

		// Higher levels give larger-magnitude torque, e.g. level 3 gives -980.
		if (moottori == 0) {
			torque = -620f;
		}
		if (moottori == 1) {
			torque = -690f;

		}if (moottori == 2) {
			torque = -860f;

		}if (moottori == 3) {
			torque = -980f;
		}
		if (moottori == 4) {
			torque = -1020f;
		}
		if (moottori == 5) {
			torque = -1120f;
		}
		if (moottori == 6) {
			torque = -1220f;
		}
		if(moottori == 7){
			torque = -1280f;
		}
		if(moottori == 8){
			torque = -1340f;
		}if (moottori == 9) {
			torque = -1370f;
		}

		// A level outside 0–9 matches no branch, so the field's existing torque is applied
		// unchanged.
		SimpleCarController.maxMotorTorque = torque;
	}


}
