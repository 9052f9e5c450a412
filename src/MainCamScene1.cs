/*
 * Drives a menu scene in three ways. It shows or hides a cup-circle marker based on a saved flag.
 * It turns single-finger touches into a delayed nappitoimii gate. Its button handlers route to
 * scenes through SimpleSceneFader. Handlers read the level choice from the PlayerPrefs keys
 * selected_lvl and selected_sublvl at call time, and OpenSceneButton also checks selected_car
 * against the ownership keys car2 and car3 before loading a gameplay scene.
 */
using UnityEngine;
using UnityEngine.UI;


public class MainCamScene1 : MonoBehaviour
{
    public GameObject loadingKuva;
    public GameObject CupCircle;
    public int lvl;
    public int sublvl;

    private bool kosketaan = false;
    private bool lopetettu = false;
    public bool nappitoimii = false;
    private bool aikamennyt = false;

    private int valittu_auto;
    private int omistettu_auto2;
    private int omistettu_auto3;
    private bool oikeus_jatkaa;

    public AudioClip kliksound;
    public AudioSource audio;
    public bool soittoo = false;
    int cupcircle;
    // Start is called before the first frame update
    void Start()
    {
        oikeus_jatkaa = false;
        
        // GetInt returns 0 for a missing key, so the circle shows until a level menu has been
        // opened once.
        cupcircle = PlayerPrefs.GetInt("cupcircle");
        if (cupcircle == 1)
        {
            CupCircle.SetActive(false);
        }
      
    }

    // Update is called once per frame
    void Update()
    {
        // While the flag is 0, this reactivates the circle every frame, overriding any other
        // deactivation until OpenSubLVL or OpenSubLVLMobile sets cupcircle to 1.
        if (cupcircle == 0)
        {
            CupCircle.SetActive(true);
        }
        // soittoo lets a handler request the click sound; it plays on the next Update and is
        // cleared so it plays only once.
        if (soittoo == true)
        {
            this.audio.PlayOneShot(kliksound, 1f);
            soittoo = false;
        }
        if (Input.touchCount > 0)
        {

            if (Input.GetTouch(0).phase == TouchPhase.Ended)//player released the screen
            {
                // Invoke looks the method up by its name string, so renaming swaippi stops the
                // timer without a compile error. An earlier release's timer is cancelled first.
                CancelInvoke("swaippi");
                Invoke("swaippi", 0.75f);
                lopetettu = true;
                nappitoimii = false;

            }
            if (Input.GetTouch(0).phase == TouchPhase.Began)//player pressed the screen
            {

                kosketaan = true;
            }
        }

        // The gate opens only after a press, a release, and 0.75 seconds with no later release.
        // For example, a release at t=2.0 with no other release opens it at about t=2.75.
        if (kosketaan == true && lopetettu == true && aikamennyt == true)
        {
            nappitoimii = true;
        }


        // Clearing the three flags and the pending timer in the same frame leaves nappitoimii true
        // until the next release sets it false.
        if ( nappitoimii == true)
        {
            kosketaan = false;
            lopetettu = false;
            aikamennyt = false;
            CancelInvoke("swaippi");
        }

    }
    private void swaippi()
    {
        aikamennyt = true;
    }
    /// <summary>
    /// Example: both keys become 100, and one second later OpenSubLVL reads lvl 100 and fades to
    /// Menu_car.
    /// </summary>
    public void AdventureCityButton()
    {
        PlayerPrefs.SetInt("selected_lvl", 100);
        PlayerPrefs.SetInt("selected_sublvl", 100);
        Invoke("OpenSubLVL", 1f);
    }

    public void OpenLVLShopButton()
    {

        SimpleSceneFader.ChangeSceneWithFade("Menu_lvl");
    }
    public void OpenCarShopButton()
    {

        SimpleSceneFader.ChangeSceneWithFade("Menu_car");
    }

    public void OpenSubLVL()
    {
        // Saving 1 keeps the cup circle hidden on later visits, because Start reads this key; the
        // field keeps Update from showing it again on this one.
        PlayerPrefs.SetInt("cupcircle", 1);
        cupcircle = 1;
        CupCircle.SetActive(false);
        // A value with no matching branch, including 0 from a missing key, loads nothing but still
        // hides the circle.
        lvl = PlayerPrefs.GetInt("selected_lvl");
        sublvl = PlayerPrefs.GetInt("selected_sublvl");
        if (lvl == 1)
        {

            SimpleSceneFader.ChangeSceneWithFade("levelvalinta");
        }
        if (lvl == 2)
        {

            SimpleSceneFader.ChangeSceneWithFade("levelvalinta_city");
        }
        if (lvl == 3)
        {

            SimpleSceneFader.ChangeSceneWithFade("levelvalinta_night");
        }
        if (lvl == 4)
        {

            SimpleSceneFader.ChangeSceneWithFade("levelvalinta_desert");
        }
        if (lvl == 100)
        {

            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }

    public void OpenSubLVLMobile()
    {
        // This is ignored while the touch gate is closed, and unlike OpenSubLVL it has no branch
        // for lvl 100.
        if (nappitoimii == true)
        {
            PlayerPrefs.SetInt("cupcircle", 1);
            cupcircle = 1;
            CupCircle.SetActive(false);
            soittoo = true;
            lvl = PlayerPrefs.GetInt("selected_lvl");
            sublvl = PlayerPrefs.GetInt("selected_sublvl");
            if (lvl == 1)
            {

                SimpleSceneFader.ChangeSceneWithFade("levelvalinta");
            }
            if (lvl == 2)
            {

                SimpleSceneFader.ChangeSceneWithFade("levelvalinta_city");
            }
            if (lvl == 3)
            {

                SimpleSceneFader.ChangeSceneWithFade("levelvalinta_night");
            }
            if (lvl == 4)
            {

                SimpleSceneFader.ChangeSceneWithFade("levelvalinta_desert");
            }
        }

    }
    public void OpenSceneButton()
    {

        lvl = PlayerPrefs.GetInt("selected_lvl");
        sublvl = PlayerPrefs.GetInt("selected_sublvl");

        // OIKEUS JATKAA PELEIHIN
        valittu_auto = PlayerPrefs.GetInt("selected_car");
        omistettu_auto2 = PlayerPrefs.GetInt("car2");
        omistettu_auto3 = PlayerPrefs.GetInt("car3");

        // Car 1 needs no ownership, while cars 2 and 3 need their car key saved as 1. Only Start
        // resets oikeus_jatkaa, so once granted it stays true for later calls on this component.
        if(valittu_auto == 1)
        {
            oikeus_jatkaa = true;
        }
        if(valittu_auto == 2 && omistettu_auto2 == 1)
        {
            oikeus_jatkaa = true;
        }
        if (valittu_auto == 3 && omistettu_auto3 == 1)
        {
            oikeus_jatkaa = true;
        }


        // Each matching branch plays the start sound through the main camera's UI_audio, shows the
        // loading image, then fades. For lvl 2, sublvl 1 goes to tutoriaali and any other sublvl
        // goes to City1-1.
        if (lvl == 1 && oikeus_jatkaa == true)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("Tuto");
        }
        if (lvl == 2 && oikeus_jatkaa == true && sublvl == 1)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("tutoriaali");
        }
        if (lvl == 2 && oikeus_jatkaa == true && sublvl != 1)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("City1-1");
        }
        if (lvl == 3 && oikeus_jatkaa == true)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("Night1-1");
        }
        if (lvl == 4 && oikeus_jatkaa == true)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("Desert1-1");
        }
        if (lvl == 5 && oikeus_jatkaa == true)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("Aztek1-1");
        }

        if (lvl == 6 && oikeus_jatkaa == true)
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("Hell");
        }
        // lvl 100 skips the car check, so AdventureCity loads whichever car is selected.
        if (lvl == 100 )
        {


            Camera.main.GetComponent<UI_audio>().Painallus_start();
            loadingKuva.SetActive(true);
            SimpleSceneFader.ChangeSceneWithFade("AdventureCity");
        }
    }


}
