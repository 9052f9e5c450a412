/*
 * Keeps this AudioSource's mute state in the "muteI" preference, toggles it when the
 * cross-platform "mute" button is released, and shows the image only while muted.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class muteAANI : MonoBehaviour {
    AudioSource audio;
    public Image image;

    public int muteI;


    void Start()
    {
        audio = GetComponent<AudioSource>();
        muteI = PlayerPrefs.GetInt("muteI");
    }
    void Update()
    {
        // The stored value is applied first, then the button toggle, then the result is written
        // back, so a toggle carries into the next frame. Values other than 0 or 1 are overwritten
        // with the current state.
        if (PlayerPrefs.GetInt("muteI") == 1)
        {
            audio.mute = true;
        }
        if (PlayerPrefs.GetInt("muteI") == 0)
        {
            audio.mute = false;
        }
        

        if (UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.GetButtonUp("mute"))
        {
            if (audio.mute)
            {
                audio.mute = false;
            }
            else
            {
                audio.mute = true;
            }
           

        }
        if (!audio.mute)
        {
            image.enabled = false;
            PlayerPrefs.SetInt("muteI", 0);
        }

        if (audio.mute)
        {
            image.enabled = true;
            PlayerPrefs.SetInt("muteI", 1);
        }
    }
}
