/*
 * Loads the scene named in sceneToLoad when keypad Enter or Space is released.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DemoSceneSwitcher : MonoBehaviour {
    public string sceneToLoad;

    void Update() {
        if (Input.GetKeyUp(KeyCode.KeypadEnter) || Input.GetKeyUp(KeyCode.Space)) {
            SceneManager.LoadScene(sceneToLoad);
        }
    }

}
