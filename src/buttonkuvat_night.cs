/*
 * Enables this object's Image once a saved night-level clear tied to it is found. Start caches the
 * Image and reads eighteen lapiNnight values from PlayerPrefs. Update then checks each pair of a
 * cleared level N and the flag bN+1 set on this object, so one script can serve several buttons,
 * each with a different flag ticked. The image is only ever switched on here, never off.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class buttonkuvat_night : MonoBehaviour
{
    /// <summary>
    /// Copies of the saved night-level clears; a value counts only when it is exactly 1.
    /// PlayerPrefs.GetInt returns 0 for a key that was never written, so uncleared levels read as
    /// 0.
    /// </summary>
    public int lapi1night;
    public int lapi2night;
    public int lapi3night;
    public int lapi4night;
    public int lapi5night;
    public int lapi6night;
    public int lapi7night;
    public int lapi8night;
    public int lapi9night;
    public int lapi10night;
    public int lapi11night;
    public int lapi12night;
    public int lapi13night;
    public int lapi14night;
    public int lapi15night;
    public int lapi16night;
    public int lapi17night;
    public int lapi18night;
    /// <summary>
    /// Per-instance flags that say which level this button stands for. Flag bN is checked against
    /// the clear of level N-1.
    /// </summary>
    public bool b1;
    public bool b2;
    public bool b3;
    public bool b4;
    public bool b5;
    public bool b6;
    public bool b7;
    public bool b8;
    public bool b9;
    public bool b10;
    public bool b11;
    public bool b12;
    public bool b13;
    public bool b14;
    public bool b15;
    public bool b16;
    public bool b17;
    public bool b18;
    public bool pokaali5;
    public Image image;

	/// <summary>
	/// Preferences are read only here, so a level cleared while this scene stays loaded is not
	/// reflected until Start runs again, for example after the scene reloads.
	/// </summary>
	void Start()
	{
        // The Image must be on this same GameObject, because Update uses it whenever a check
        // matches.
        image = GetComponent<Image>();  

        lapi1night = PlayerPrefs.GetInt("lapi1night");
        lapi2night = PlayerPrefs.GetInt("lapi2night");
        lapi3night = PlayerPrefs.GetInt("lapi3night");
        lapi4night = PlayerPrefs.GetInt("lapi4night");
        lapi5night = PlayerPrefs.GetInt("lapi5night");
        lapi6night = PlayerPrefs.GetInt("lapi6night");
        lapi7night = PlayerPrefs.GetInt("lapi7night");
        lapi8night = PlayerPrefs.GetInt("lapi8night");
        lapi9night = PlayerPrefs.GetInt("lapi9night");
        lapi10night = PlayerPrefs.GetInt("lapi10night");
        lapi11night = PlayerPrefs.GetInt("lapi11night");
        lapi12night = PlayerPrefs.GetInt("lapi12night");
        lapi13night = PlayerPrefs.GetInt("lapi13night");
        lapi14night = PlayerPrefs.GetInt("lapi14night");
        lapi15night = PlayerPrefs.GetInt("lapi15night");
        lapi16night = PlayerPrefs.GetInt("lapi16night");
        lapi17night = PlayerPrefs.GetInt("lapi17night");
        lapi18night = PlayerPrefs.GetInt("lapi18night");
    }
    
    /// <summary>
    /// Runs each frame and treats the checks as alternatives, so any one matching pair enables the
    /// image. For example, with lapi3night equal to 1 and b4 ticked, the third block sets
    /// image.enabled to true.
    /// </summary>
    void Update()
    {
        // If several flags are ticked, the image lights when any of their preceding levels is
        // cleared.
        if (lapi1night == 1)
        {
            if (b2)
            {
                image.enabled = true;
            }
        }
        if (lapi2night == 1)
        {
            if (b3)
            {
                image.enabled = true;
            }
        }
        if (lapi3night == 1)
        {
            if (b4)
            {
                image.enabled = true;
            }
        }
        if (lapi4night == 1)
        {
            if (b5)
            {
                image.enabled = true;
            }
        }
        if (lapi5night == 1)
        {
            if (b6)
            {
                image.enabled = true;
            }
        }
        if (lapi6night == 1)
        {
            if (b7)
            {
                image.enabled = true;
            }
        }
        if (lapi7night == 1)
        {
            if (b8)
            {
                image.enabled = true;
            }
        }
        if (lapi8night == 1)
        {
            if (b9)
            {
                image.enabled = true;
            }
        }
        if (lapi9night == 1)
        {
            if (b10)
            {
                image.enabled = true;
            }
        }
        if (lapi10night == 1)
        {
            if (b11)
            {
                image.enabled = true;
            }
        }
        if (lapi11night == 1)
        {
            if (b12)
            {
                image.enabled = true;
            }
        }
        if (lapi12night == 1)
        {
            if (b13)
            {
                image.enabled = true;
            }
        }
        if (lapi13night == 1)
        {
            if (b14)
            {
                image.enabled = true;
            }
        }
        if (lapi14night == 1)
        {
            if (b15)
            {
                image.enabled = true;
            }
        }
        if (lapi15night == 1)
        {
            if (b16)
            {
                image.enabled = true;
            }
        }
        if (lapi16night == 1)
        {
            if (b17)
            {
                image.enabled = true;
            }
        }
        // b18 is the last numbered flag, and clearing level 17 lights it.
        if (lapi17night == 1)
        {
            if (b18)
            {
                image.enabled = true;
            }
        }
        // Level 18 has no next level; its check lights the button flagged pokaali5.
        if (lapi18night == 1)
        {
            if (pokaali5)
            {
                image.enabled = true;
            }
        }
    }
    
}
