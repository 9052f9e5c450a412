/*
 * Each frame rereads "selected_car" and shows only the matching one of three objects for car 1, 2
 * or 3, so a choice saved elsewhere appears on the next frame; any other value, including 0 when
 * unsaved, changes nothing.
 */
using UnityEngine;

public class lisakanvas : MonoBehaviour {

	public GameObject lisakanvasauto1;
	public GameObject lisakanvasauto2;
	public GameObject lisakansvasauto3;

	public int haettuauto;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		haettuauto = PlayerPrefs.GetInt ("selected_car");

		if (haettuauto == 1) 
		{
			lisakanvasauto1.SetActive (true);
			lisakanvasauto2.SetActive (false);
			lisakansvasauto3.SetActive (false);
		}

		if (haettuauto == 2) 
		{
			lisakanvasauto1.SetActive (false);
			lisakanvasauto2.SetActive (true);
			lisakansvasauto3.SetActive (false);
		}

		if (haettuauto == 3) 
		{
			lisakanvasauto1.SetActive (false);
			lisakanvasauto2.SetActive (false);
			lisakansvasauto3.SetActive (true);
		}
	}
}
