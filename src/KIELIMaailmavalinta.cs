/*
 * Keeps the world-selection screen's info, consent, rating, adventure/cup and leaderboard captions
 * in the language stored under "kieli". It polls the preference every two seconds, so a switch
 * made elsewhere appears without reloading the scene. Value 1 writes the Finnish strings and shows
 * palautelomakesuomi, and value 2 writes the English strings and hides it. Any other value,
 * including the 0 returned for an unset key, leaves everything unchanged.
 */
using UnityEngine;

using UnityEngine.UI;

using TMPro;



public class KIELIMaailmavalinta: MonoBehaviour
{
    public int kieli;
  
    public GameObject palautelomakesuomi;

    public Text TietojaTxt;
    
    //*** Hyväksynnän  tekstit ***
    [Header("*** Hyväksynnän  tekstit ***")]
    public Text ylateksti;
    public Text jatkatxt;
    public Text jatkabutton;
    public Text linkkibutton;

    //*** Kyselyn  tekstit ***
    [Header("*** Kyselyn  tekstit ***")]
    public Text rateteksti;
    public Text tahti1teksti;
    public Text tahti5teksti;
    public Text kiitosteksti;

    //*** Seikkailu/kilpailu  tekstit ***
    [Header("*** Seikkailu/kilpailu  tekstit ***")]
    public Text seikkailuOtsikko_teksti;
    public Text seikkailuKulma_teksti;
    public Text kilpailuOtsikko_teksti;
    public Text kilpailuKulma_teksti;

    //*** tulostaulu  tekstit ***
    [Header("*** tulostaulu  tekstit ***")]
    public Text tulostauluText;

   

    
    void Start()
    {
        // This value only stands during the first second; lazyUpdate reads the preference again on
        // every call.
        kieli = PlayerPrefs.GetInt("kieli");

        // lazyUpdate is invoked by name, first after 1 second and then every 2 seconds. Renaming
        // the method without changing this string stops the updates.
        InvokeRepeating("lazyUpdate", 1, 2f);
    }

    void lazyUpdate()
    {
        kieli = PlayerPrefs.GetInt("kieli");

        //SUOMI
        if (kieli == 1)
        {
            TietojaTxt.text = "Tietoja";

            // The object is visible only while value 1 is stored; the value 2 branch turns it off
            // again.
            palautelomakesuomi.SetActive(true);

            //*** Hyväksynnän up_left tekstit ***
            ylateksti.text = "Pelaamalla peliä \n hyväksyn";
            linkkibutton.text = "Tietosuojakäytännön";
            jatkatxt.text = "Kirjoita nimimerkkisi";
            jatkabutton.text = "Jatka";

            //*** Kyselyn  tekstit ***
            rateteksti.text = "Hei!\nPalautteesi on meille tärkeää. Pyydän sinua antamaan arvion pelistä.";
            tahti1teksti.text = "Huono";
            tahti5teksti.text = "Loistava";
            kiitosteksti.text = "Kiitos Palautteesta!";

            //*** Seikkailu/kilpailu  tekstit ***
            seikkailuOtsikko_teksti.text = "VALITSE SEIKKAILU";
            seikkailuKulma_teksti.text = "SEIKKAILU";
            kilpailuOtsikko_teksti.text = "VALITSE KILPAILU";
            kilpailuKulma_teksti.text = "KILPAILU";

            tulostauluText.text = "Tulostaulu";

        }

        //ENGLANTI
        if (kieli == 2)
        {
            TietojaTxt.text = "Info";

            palautelomakesuomi.SetActive(false);

            //*** Hyväksynnän up_left tekstit ***
            ylateksti.text = "By playing the game \n        I agree";
            linkkibutton.text = "Privacy policy";
            jatkatxt.text = "Enter your nickname";
            jatkabutton.text = "Continue";

            //*** Kyselyn  tekstit ***
            rateteksti.text = "Hi!\nYour oppinion matters. Please rate Kiesi!";
            tahti1teksti.text = "Bad";
            tahti5teksti.text = "Great!";
            kiitosteksti.text = "Thank you!";

            //*** Seikkailu/kilpailu  tekstit ***
            seikkailuOtsikko_teksti.text = "CHOOSE YOUR ADVENTURE";
            seikkailuKulma_teksti.text = "ADVENTURE";
            kilpailuOtsikko_teksti.text = "CHOOSE YOUR CUP";
            kilpailuKulma_teksti.text = "CUP";

            tulostauluText.text = "Leaders";
        }
    }
}
