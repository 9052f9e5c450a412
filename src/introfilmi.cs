/*
 * Plays an intro for 12 seconds and then loads the "index" scene. If the stored "tutolapi" count
 * is above 0, all saved preferences are cleared after 1 second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

#pragma warning disable


public class introfilmi : MonoBehaviour
{
    // Start is called before the first frame update
    int tutolapi;


    void Start()
    {

        // This is read before latestart can delete the preferences, so the check uses the saved
        // value.
        tutolapi = PlayerPrefs.GetInt("tutolapi");

       
            Invoke("lataa", 12);
        Invoke("latestart", 1);

    }


    void latestart()
    {

        if (tutolapi > 0)
        {


            PlayerPrefs.DeleteAll();


        }

    }

      void lataa()
    {

        SceneManager.LoadScene("index");

  

    }
}
