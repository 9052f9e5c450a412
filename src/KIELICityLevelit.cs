/*
 * Writes English captions into the level's start, finish, game-over, pause, reset, skip-level and
 * tutorial Text fields, but only when the stored "kieli" preference equals 2. For any other value
 * the texts keep whatever they already show. Start reads the preference and the active scene name
 * once. Update rewrites the same strings every frame, and the scene name decides whether the
 * skip-level group or the tutorial group is written.
 */
using UnityEngine;
using UnityEngine.UI;

using TMPro;
using UnityEngine.SceneManagement;


public class KIELICityLevelit: MonoBehaviour {

   //*** kielivalinta ***
    int kieli = 0;
    //*** alun  tekstit ***
    [Header("*** alun  tekstit ***")]
    public Text PainaJatkaaksesi;
    
    //*** lopun  tekstit ***
    [Header("*** lopun  tekstit ***")]
    public Text lopun_coins;
    public Text lopun_ilmabonus;
    public Text lopun_yhteensä;
    public Text lopun_painajatka;
    public Text lopun_uudestaan;
    public Text lopun_seuraava;

    //*** gameover tekstit ***
    [Header("*** gameover  tekstit ***")]
    public Text Peliohi;
    public Text Kolikot;
    public Text Ilmabonus;
    public Text Yhteensä;
    public Text Uudestaan;
    public Text Poistu;

    [Header("*** Ingame options  tekstit ***")]
    public Text ingameTauko;
    public Text ingameJatka;
    public Text ingameAloita;
    public Text ingamePoistu;
    public Text uiReset;
    public Text uiResetYes;
    public Text uiResetNo;

    [Header("*** Ohita kenttä tekstit ***")]
    public Text OhitaKenttä;
    public Text ohitatekti;
    public Text takasi;
    public Text katovireo;

    //*** tuto tekstit ***
    [Header("*** tuto tekstit ***")]
    public Text tuto_startti;
    public Text tuto_teksti1;
    public Text tuto_teksti2;
    public Text tuto_teksti3;
    public Text ohita;

    string lvl;

	// Use this for initialization
	void Start () {
        // Read only here, so a language switch made while this scene runs is not picked up until
        // Start runs again, for example after the scene reloads.
        kieli = PlayerPrefs.GetInt("kieli");
        // Compared below against "tutoriaali" to choose between the skip-level texts and the
        // tutorial texts.
        lvl = SceneManager.GetActiveScene().name;
    }
	
	// Update is called once per frame
	void Update () {
        //ENGLANTI
        if (kieli == 2)
        {
            //*** alun  tekstit ***
            PainaJatkaaksesi.text = "Press to continue...";
            //*** gameover tekstit ***
            Peliohi.text = "Gameover";
            Kolikot.text = "Coins:";
            Ilmabonus.text = "Airtimebonus:";
            Yhteensä.text = "Total:";
            Uudestaan.text = "Again";
            Poistu.text = "Exit";
            //*** lopun  tekstit ***
            lopun_coins.text = "Coins:";
            lopun_ilmabonus.text = "Airtimebonus:";
            lopun_yhteensä.text = "Total:";
            lopun_painajatka.text = "Press to continue...";
            lopun_uudestaan.text = "Try again";
            lopun_seuraava.text = "Next level";

            ingameTauko.text = "Pause";
            ingameJatka.text = "Continue";
            ingameAloita.text = "Retry";
            ingamePoistu.text = "Menu";
            // The \n sequences lay the reset prompt out over several lines inside a single Text.
            uiReset.text = "Start over?\n\n Reset current progress\n Collected coins are saved! ";
            uiResetYes.text = "Yes";
            uiResetNo.text = "No";

            // Outside the tutorial scene the five skip-level fields are written, including ohita;
            // inside it only the four tuto_ fields are. Every field written in the active branch
            // must be assigned in the inspector, or the assignment throws a NullReferenceException
            // on every frame.
            if (lvl != "tutoriaali"){
            OhitaKenttä.text = "GAME OVER";
            ohitatekti.text = "Try again!\nOr watch ad and skip level.";
            takasi.text = "Back";
            katovireo.text = "Watch ad";
            ohita.text = "Skip";
                    }

            if (lvl == "tutoriaali"){
             tuto_startti.text = "Drive at the end of track to open next race";
             tuto_teksti1.text = "Drive at the end of track to open next race";
             tuto_teksti2.text = "Draw a bridge over gap by sliding your finger";
             tuto_teksti3.text = "Drive in garage next to you";
                    }


        }
    }
}
