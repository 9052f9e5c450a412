/*
 * Hides this object for good once namiskapressed runs: the saved painettunappi flag makes Update
 * hide it on later loads too.
 */
using UnityEngine;

public class UIMaailmatauki : MonoBehaviour {


	public int painettunappi;


	void Start ()
	{
		painettunappi = PlayerPrefs.GetInt("painettunappi");

		}

	void Update ()
	{
			if (painettunappi == 1)
		{
			gameObject.SetActive(false);
		}
		}

	public void namiskapressed()
	{
		PlayerPrefs.SetInt("painettunappi", 1);
		gameObject.SetActive(false);
		}
		}
