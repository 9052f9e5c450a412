/*
 * Destroys any object entering this trigger unless its tag is Player, Killer, Ground, Kaanteis,
 * Normi, Healt or KameraNormiksi.
 */
using UnityEngine;

public class Tuhoaja_Gravitaatiokaantajassa : MonoBehaviour
{

	void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag == "Player")
		{
		}
		else if(other.transform.tag != "Killer")
		{
		if (other.transform.tag != "Ground")
				{
		if (other.transform.tag != "Kaanteis")
				{
		if (other.transform.tag != "Normi")
				{
		if (other.transform.tag != "Healt")
				{
		if (other.transform.tag != "KameraNormiksi")
				{
		Destroy(other.gameObject);
		}
			}
				}
					}
						}
							}
	}

}
