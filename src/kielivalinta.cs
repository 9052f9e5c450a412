/*
 * Button handlers that store the chosen language under "kieli": suomi stores 1 and englanti stores
 * 2.
 */
using UnityEngine;

public class kielivalinta : MonoBehaviour {

	public void suomi()
    {
        PlayerPrefs.SetInt("kieli", 1);
    }
    public void englanti()
    {
        PlayerPrefs.SetInt("kieli", 2);
    }
}
