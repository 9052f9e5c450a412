/*
 * Menu buttons for tutorial scenes. Update rereads the lapi flags every frame, and each later
 * scene opens only when the previous scene's flag is 1.
 */
using UnityEngine;

public class tutobuttonit : MonoBehaviour {


	public int lapi1;
	public int lapi2;
	public int lapi3;
	public int lapi4;
	
	
	// Update is called once per frame
	void Update () {

		//0 lukee et ei voi, 1 lukee et voi
		lapi1 = PlayerPrefs.GetInt("lapi1");
		lapi2 = PlayerPrefs.GetInt("lapi2");
		lapi3 = PlayerPrefs.GetInt("lapi3");
		lapi4 = PlayerPrefs.GetInt("lapi4");
	}
		public void ykkonen(){

				SimpleSceneFader.ChangeSceneWithFade ("Tuto1-1");
				
		}


	public void kakkonen(){

		// For example, Tuto1-2 needs lapi1 equal to 1; ykkonen and cityleveliin have no condition.
		if(lapi1 ==1 ){SimpleSceneFader.ChangeSceneWithFade ("Tuto1-2");
		}
	}

	public void kolmonen(){
	if(lapi2 ==1 ){SimpleSceneFader.ChangeSceneWithFade ("Tuto1-3");
		}
	}

	
	public void nelonen(){

	if(lapi3 ==1 ){SimpleSceneFader.ChangeSceneWithFade ("Tuto1-4");
		}
	}

	public void cityleveliin(){
	
		SimpleSceneFader.ChangeSceneWithFade ("levelvalinta_city");

	}

}//CLASS
