/*
 * Enables this object's Image when any of its eighteen inspector flags is set and the matching
 * "lapiNcity" preference is 1. The preferences are read once in Start, so values stored later only
 * count after the object starts again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class nappulakuvat : MonoBehaviour {

    public int lapi1city, lapi2city, lapi3city, lapi4city, lapi5city, lapi6city, lapi7city, lapi8city, lapi9city, lapi10city, lapi11city, lapi12city, lapi13city, lapi14city, lapi15city, lapi16city, lapi17city, lapi18city;
    public Image image;
    /// <summary>
    /// Each bN pairs with the lapiNcity of the same number. Any number of flags may be set, and a
    /// single match is enough to show the image.
    /// </summary>
    public bool b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11, b12, b13, b14, b15, b16, b17, b18;
    // Use this for initialization
    void Start () {
        // The Image must be on the same GameObject, and any value assigned to image in the
        // inspector is replaced here.
        image = GetComponent<Image>();

        // GetInt returns 0 for a missing key, so a level that was never recorded counts as not
        // passed.
        lapi1city = PlayerPrefs.GetInt("lapi1city");
        lapi2city = PlayerPrefs.GetInt("lapi2city");
        lapi3city = PlayerPrefs.GetInt("lapi3city");
        lapi4city = PlayerPrefs.GetInt("lapi4city");
        lapi5city = PlayerPrefs.GetInt("lapi5city");
        lapi6city = PlayerPrefs.GetInt("lapi6city");
        lapi7city = PlayerPrefs.GetInt("lapi7city");
        lapi8city = PlayerPrefs.GetInt("lapi8city");
        lapi9city = PlayerPrefs.GetInt("lapi9city");
        lapi10city = PlayerPrefs.GetInt("lapi10city");
        lapi11city = PlayerPrefs.GetInt("lapi11city");
        lapi12city = PlayerPrefs.GetInt("lapi12city");
        lapi13city = PlayerPrefs.GetInt("lapi13city");
        lapi14city = PlayerPrefs.GetInt("lapi14city");
        lapi15city = PlayerPrefs.GetInt("lapi15city");
        lapi16city = PlayerPrefs.GetInt("lapi16city");
        lapi17city = PlayerPrefs.GetInt("lapi17city");
        lapi18city = PlayerPrefs.GetInt("lapi18city");
    }

    // Update is called once per frame
    void Update () {
        if (lapi1city == 1 && b1)
        {
            image.enabled = true;
        }
        if (lapi2city == 1 && b2)
        {
            image.enabled = true;
        }
        if (lapi3city == 1 && b3)
        {
            image.enabled = true;
        }
        if (lapi4city == 1 && b4)
        {
            image.enabled = true;
        }
        if (lapi5city == 1 && b5)
        {
            image.enabled = true;
        }
        if (lapi6city == 1 && b6)
        {
            image.enabled = true;
        }
        if (lapi7city == 1 && b7)
        {
            image.enabled = true;
        }
        if (lapi8city == 1 && b8)
        {
            image.enabled = true;
        }
        if (lapi9city == 1 && b9)
        {
            image.enabled = true;
        }
        if (lapi10city == 1 && b10)
        {
            image.enabled = true;
        }
        if (lapi11city == 1 && b11)
        {
            image.enabled = true;
        }
        if (lapi12city == 1 && b12)
        {
            image.enabled = true;
        }
        if (lapi13city == 1 && b13)
        {
            image.enabled = true;
        }
        if (lapi14city == 1 && b14)
        {
            image.enabled = true;
        }
        if (lapi15city == 1 && b15)
        {
            image.enabled = true;
        }
        if (lapi16city == 1 && b16)
        {
            image.enabled = true;
        }
        if (lapi17city == 1 && b17)
        {
            image.enabled = true;
        }
        if (lapi18city == 1 && b18)
        {
            image.enabled = true;
        }
    }
}
