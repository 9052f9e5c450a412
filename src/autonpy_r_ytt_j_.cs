/*
 * Raises this car toward targetYla while its TamaAuto matches the "selected_car" pref and lowers
 * it toward targetAla otherwise, spinning it about its up axis throughout. The spin rate is nopeus
 * away from targetYla's height and nopeus2 once there.
 */
using UnityEngine;

public class autonpyöräyttäjä : MonoBehaviour {

	public int nopeus;
	public int nopeus2;
	public Transform targetYla;
	public Transform targetAla;
	public bool liikutus;
	public float laskunopeus;
	public int haettuauto;
	public int TamaAuto;
	public Vector3 pos;
	public Vector3 targetpos;
	public float speed = 5.0F;
	public float kerroin = 0.5F;
	public float lisäys = 0.5F;

	void FixedUpdate(){

		haettuauto = PlayerPrefs.GetInt ("selected_car");
		// Because kerroin is set to lisäys every step, the car rises lisäys units per physics
		// step.
		kerroin = lisäys;

		if (haettuauto == TamaAuto) {

			transform.position = Vector3.MoveTowards (transform.position, targetYla.position, kerroin);

		}

		if (haettuauto != TamaAuto){

			kerroin = lisäys;
			transform.position = Vector3.MoveTowards (transform.position, targetAla.position, laskunopeus);

		}

	}

	void Update () {

		pos = transform.position;
		targetpos = targetYla.position;

		// The exact comparison works because MoveTowards lands exactly on the target once it is
		// within one step.
		if (pos.y != targetpos.y) {
			transform.RotateAround (transform.position, transform.up, Time.deltaTime * nopeus);
		}
		if (pos.y == targetpos.y) {
			transform.RotateAround (transform.position, transform.up, Time.deltaTime * nopeus2);
		}

	}
}
