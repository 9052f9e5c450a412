/*
 * When the player leaves this trigger, it shows the tutorial menu object and writes completion
 * flags to PlayerPrefs, chosen by the four inspector booleans. Several flags can be set in one
 * exit.
 */
using UnityEngine;

public class Maalitutovalikkoon : MonoBehaviour {

    public bool kentta1;
    public bool kentta2;
    public bool kentta3;
    public bool kentta4;

    public GameObject UItutomenu;

	
	void Start () {
	
	}
    /// <summary>
    /// Every branch requires the exiting collider's tag to be "Player". With kentta4 false,
    /// "tutolapi" is set to 1, and each kentta1 to kentta4 that is true also sets its matching
    /// "lapi" key to 1.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.transform.tag == "Player" && kentta4 == false)
        {
            PlayerPrefs.SetInt("tutolapi", 1);
            UItutomenu.SetActive(true);
        }
        
        if (other.transform.tag == "Player" && kentta4)
        {
            UItutomenu.SetActive(true);          
        }
        
        if (other.transform.tag == "Player" && kentta1)
        {
            UItutomenu.SetActive(true);
            PlayerPrefs.SetInt("lapi1", 1);
        }
        if (other.transform.tag == "Player" && kentta2)
        {
            UItutomenu.SetActive(true);
            PlayerPrefs.SetInt("lapi2", 1);
        }
        if (other.transform.tag == "Player" && kentta3)
        {
            UItutomenu.SetActive(true);
            PlayerPrefs.SetInt("lapi3", 1);
        }
        if (other.transform.tag == "Player" && kentta4)
        {
            UItutomenu.SetActive(true);
            PlayerPrefs.SetInt("lapi4", 1);
        }
       
    }
}
