/*
 * Shows the music on/off label in one of two languages chosen by "kieli", and flips the stored
 * "mutettu" flag when its button handler is called. Menumusa reads the same key to apply the
 * change.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mutetaa : MonoBehaviour {

    public UnityEngine.UI.Text aanetpaallepois;


    public int kieli;
    public int mutettu;
    public int mutejuu;

    // Use this for initialization
    void Start () {
        kieli = PlayerPrefs.GetInt("kieli");
    }
	
	// Update is called once per frame
	void Update () {
        kieli = PlayerPrefs.GetInt("kieli");
        mutejuu = PlayerPrefs.GetInt("mutettu");
        mutettu = mutejuu;

        if (kieli == 2 && mutejuu == 1)
        {
            aanetpaallepois.text = "Music OFF";
        }
        if (kieli == 1 && mutejuu == 1)
        {
            aanetpaallepois.text = "Musiikki POIS";
        }
        if (kieli == 2 && mutejuu == 0)
        {
            aanetpaallepois.text = "Music ON";
        }
        if (kieli == 1 && mutejuu == 0)
        {
            aanetpaallepois.text = "Musiikki PÄÄLLÄ";
        }
    }
    /// <summary>
    /// Toggles based on mutejuu as read in the last Update, so 0 becomes 1 and 1 becomes 0. Nothing
    /// is written unless kieli is 1 or 2.
    /// </summary>
    public void mutenappi()
    {
        if (kieli == 2)
        {
            if (mutejuu == 0)
            {
                PlayerPrefs.SetInt("mutettu", 1);
            }
            if (mutejuu == 1)
            {
                PlayerPrefs.SetInt("mutettu", 0);
            }
        }
        

        if (kieli == 1)
        {
            if (mutejuu == 0)
            {
                PlayerPrefs.SetInt("mutettu", 1);
            }
            if (mutejuu == 1)
            {
                PlayerPrefs.SetInt("mutettu", 0);
            }
        }

    }

}
