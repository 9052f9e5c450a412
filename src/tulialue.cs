using UnityEngine;

/// <summary>
/// Flag set while a "Police" collider stays inside this zone.
/// </summary>
public class tulialue : MonoBehaviour {


	public bool tulta;

	// Use this for initialization
	void Start () {
		tulta = false;
	}

	void OnTriggerStay(Collider other)
	{
		if (other.transform.tag == "Police")
		{
			tulta = true;
			}
		}

	/// <summary>
	/// Exit clears the flag even if another police object is still inside.
	/// </summary>
	void OnTriggerExit(Collider other)
	{
		if (other.transform.tag == "Police")
		{
			tulta = false;
			}
		}

	// Update is called once per frame
	void Update () {
	
	}
}
