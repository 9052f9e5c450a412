/*
 * Lowers minCameraPos.y of the Kamera found in the scene to -100.
 */
using UnityEngine;

public class apusKameranboundit : MonoBehaviour {

	private Kamera Kamera;

	void Start () {

		Kamera = GetComponent<Kamera> ();

		Kamera = FindObjectOfType (typeof(Kamera)) as Kamera;

		Kamera.minCameraPos.y = -100;

	}

}
