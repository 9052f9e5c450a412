/*
 * Activates painaNayttoa four seconds after the scene starts.
 */
using UnityEngine;

public class uiStartti : MonoBehaviour {

	public GameObject painaNayttoa;

	void Start ()
	{
		Invoke ("naytaNappi", 4.0f);

		}
	void naytaNappi()
	{
		painaNayttoa.SetActive (true);
		CancelInvoke ("naytaNappi");
	}
}
