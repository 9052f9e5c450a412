/*
 * Reloads the currently loaded scene when the cross-platform "Reset" button is released.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

using UnityEngine.UI;

public class Reset : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {

        if (CrossPlatformInputManager.GetButtonUp("Reset"))
        {
            Application.LoadLevel(Application.loadedLevel);
        }

    }
}
