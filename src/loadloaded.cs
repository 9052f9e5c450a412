/*
 * Reloads the currently loaded scene whenever samaleveli is called.
 */
using UnityEngine;

public class loadloaded : MonoBehaviour {


	public void samaleveli()
	{

		Application.LoadLevel(Application.loadedLevel);



	}


}
