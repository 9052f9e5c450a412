/*
 * Runs the finish of a world-2 level. Awake reads the chosen sub-level from PlayerPrefs and raises
 * the matching kentta flag. Start then loads the language, finds the kello object, and loads every
 * sub-level's saved trophy rank and best value. When a collider tagged Player leaves this trigger,
 * OnTriggerExit runs the block for each raised flag. That block compares kello.tt with the stored
 * best, saves a new best and writes a localized message, marks the sub-level as passed, and opens
 * a trophy menu chosen from kello's kulta, hopea and pronssi flags. viive opens the target menu
 * two seconds later, and after a new best pitkäviive sets UIHandler.lähetä three seconds on.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Data is kept in numbered fields, one set per sub-level. Sub-level N has its own kentta flag,
/// rank, pair of best values and OnTriggerExit block. Adding a sub-level means adding all of these
/// plus a matching branch in Awake and load lines in Start. The object needs a trigger collider for
/// OnTriggerExit to be called.
/// </summary>
public class Maalinightvalikkoon : MonoBehaviour
{
    /// <summary>
    /// Awake sets at most one of these from the selected_sublvl preference and only ever sets flags
    /// to true. A flag already ticked in the Inspector therefore stays on, and its OnTriggerExit
    /// block runs too.
    /// </summary>
    public bool kentta1; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta2; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta3; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta4; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta5; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta6; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta7; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta8; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta9; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta10; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta11; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta12; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta13; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta14; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta15; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta16; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta17; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka
    public bool kentta18; //kun kenttä on läpäisty maalin tullessa päättyy peli ja avautuu valikko josta saadaan pokaalimerkintä ja listau aiaka

    /// <summary>
    /// Opened by viive two seconds after the finish. The trophy menus below open in the same frame
    /// as the trigger exit.
    /// </summary>
    public GameObject UInightmenuMaali;   //maalitaulu valikko
    public GameObject UInightmenuKulta;   //Kultapalikka valikko
    public GameObject UInightmenuHopea;   //Hopeapalikka valikko
    public GameObject UInightmenuPronssi; //pronssimitali valikko
    /// <summary>
    /// Opened when kello has neither hopea nor pronssi set.
    /// </summary>
    public GameObject UInightmenuEipokaalia; //eipokaalia valikko

    /// <summary>
    /// Assigned in Start from a scene-wide search. Update, kellonKirjaus and every OnTriggerExit
    /// block read tt and the kulta, hopea and pronssi flags from it, so a kello must exist in the
    /// scene when this object starts.
    /// </summary>
    private kello kello; //haetaan kellonkaytossa ajat talteen

    /// <summary>
    /// Written either by kellonKirjaus after a new best or by the slower-than-best branch. If
    /// kello.tt equals the old best exactly, neither writes it, and it keeps its previous text.
    /// </summary>
    public Text parasaikasiTXT; //lähetetään aikasi kehuilmoituksen mukana

    /// <summary>
    /// Copied from kello.tt every frame in Update, so the latest value is visible in the Inspector.
    /// The finish logic reads kello.tt directly rather than this copy.
    /// </summary>
    public float aikakellosta;



    /// <summary>
    /// Ranks are loaded once in Start from the nightNpokaali keys: 3 is written for kulta, 2 for
    /// hopea, 1 for pronssi, and 0 means nothing is saved yet. OnTriggerExit checks these cached
    /// values before writing, but it writes only to PlayerPrefs, so the fields keep their loaded
    /// values for the rest of the scene.
    /// </summary>
    public int night1pokaali;
    public int night2pokaali;
    public int night3pokaali;
    public int night4pokaali;
    public int night5pokaali;
    public int night6pokaali;
    public int night7pokaali;
    public int night8pokaali;
    public int night9pokaali;
    public int night10pokaali;
    public int night11pokaali;
    public int night12pokaali;
    public int night13pokaali;
    public int night14pokaali;
    public int night15pokaali;
    public int night16pokaali;
    public int night17pokaali;
    public int night18pokaali;


    /// <summary>
    /// For each sub-level, nightNaika is the best loaded from nightNparasaika, and nightNvanhaAika
    /// is a copy taken at the same moment. A missing key reads as 0, which OnTriggerExit treats as
    /// no best yet. Neither field is updated after a new best is saved, so later exits in the same
    /// scene still compare against the loaded value.
    /// </summary>
    public float night1aika;
    public float night1vanhaAika;
    public float night2aika;
    public float night2vanhaAika;
    public float night3aika;
    public float night3vanhaAika;
    public float night4aika;
    public float night4vanhaAika;
    public float night5aika;
    public float night5vanhaAika;
    public float night6aika;
    public float night6vanhaAika;
    public float night7aika;
    public float night7vanhaAika;
    public float night8aika;
    public float night8vanhaAika;
    public float night9aika;
    public float night9vanhaAika;
    public float night10aika;
    public float night10vanhaAika;
    public float night11aika;
    public float night11vanhaAika;
    public float night12aika;
    public float night12vanhaAika;
    public float night13aika;
    public float night13vanhaAika;
    public float night14aika;
    public float night14vanhaAika;
    public float night15aika;
    public float night15vanhaAika;
    public float night16aika;
    public float night16vanhaAika;
    public float night17aika;
    public float night17vanhaAika;
    public float night18aika;
    public float night18vanhaAika;


    /// <summary>
    /// Language choice from the kieli preference. 1 selects the Finnish texts and 2 the English
    /// ones. Any other value, including 0 for a missing key, leaves parasaikasiTXT unchanged.
    /// </summary>
    int kieli;


    /// <summary>
    /// Copy of selected_sublvl read in Awake. It decides which kentta flag is raised and is not
    /// read again in this class.
    /// </summary>
    public int sublvl;

    /// <summary>
    /// Assigned in the Inspector. In this class only pitkäviive uses it, by setting its lähetä
    /// flag.
    /// </summary>
    public UIHandler UIHandler;

    public bool kerran;


    /// <summary>
    /// Called by name through Invoke two seconds after the finish. Renaming the method without
    /// changing the Invoke strings would make Unity log an error instead of opening the menu.
    /// </summary>
    void viive()
    {
        UInightmenuMaali.SetActive(true);
    }

    /// <summary>
    /// Unity calls this only after Start, so kello has already been looked up by the first frame.
    /// </summary>
    private void Update()
    {
        aikakellosta = kello.tt;
    }

    /// <summary>
    /// Invoked by name three seconds after kellonKirjaus runs, so it fires only on a run that saved
    /// a new best.
    /// </summary>
    void pitkäviive()
    {
        UIHandler.lähetä = true;
        Debug.Log("mitäHELVETTIÄ");
    }

    /// <summary>
    /// Handles a new best: it schedules pitkäviive for three seconds later and writes the
    /// new-record text in the chosen language. kello.tt is formatted with "0.000", so 43.1 appears
    /// as 43.100 and 7.25678 as 7.257.
    /// </summary>
    void kellonKirjaus()
    {

        // Scheduling before the text is set does not change anything, because Invoke only queues
        // the call for later.
        Invoke("pitkäviive", 3);
        if(kieli == 1)
        parasaikasiTXT.text = "Uusi ennätysaika " + kello.tt.ToString("0.000") + "!";
        if (kieli == 2)
            parasaikasiTXT.text = "New record  " + kello.tt.ToString("0.000") + "!";
    }



    /// <summary>
    /// Unity runs Awake before Start, so the kentta flag is already set when Start loads data and
    /// long before any trigger exit.
    /// </summary>
    void Awake()
    {
        // A missing key reads as 0, which matches no branch below. Every flag stays false and
        // OnTriggerExit ignores the player.
        sublvl = PlayerPrefs.GetInt("selected_sublvl");
        // Written on every load of this scene, replacing whatever selected_lvl held before.
        PlayerPrefs.SetInt("selected_lvl", 3);  //Tällä saadaa  Olen sisällä kentässä

        // These are separate ifs, not else-ifs, but sublvl holds one value, so only one can match.
        // For example, sublvl 7 sets kentta7 and leaves the other seventeen flags as they were.
        if (sublvl == 1)
        {
            kentta1 = true;
        }

        if (sublvl == 2)
        {
            kentta2 = true;
        }
        if (sublvl == 3)
        {
            kentta3 = true;
        }
        if (sublvl == 4)
        {
            kentta4 = true;
        }
        if (sublvl == 5)
        {
            kentta5 = true;
        }
        if (sublvl == 6)
        {
            kentta6 = true;
        }
        if (sublvl == 7)
        {
            kentta7 = true;
        }
        if (sublvl == 8)
        {
            kentta8 = true;
        }
        if (sublvl == 9)
        {
            kentta9 = true;
        }
        if (sublvl == 10)
        {
            kentta10 = true;
        }
        if (sublvl == 11)
        {
            kentta11 = true;
        }
        if (sublvl == 12)
        {
            kentta12 = true;
        }
        if (sublvl == 13)
        {
            kentta13 = true;
        }
        if (sublvl == 14)
        {
            kentta14 = true;
        }
        if (sublvl == 15)
        {
            kentta15 = true;
        }
        if (sublvl == 16)
        {
            kentta16 = true;
        }
        if (sublvl == 17)
        {
            kentta17 = true;
        }
        // Values above 18 or below 1 fall through every check, so no flag is raised.
        if (sublvl == 18)
        {
            kentta18 = true;
        }

    }
    /// <summary>
    /// Loads data for all eighteen sub-levels. OnTriggerExit later reads only the set belonging to
    /// the raised flag.
    /// </summary>
    void Start()
    {
        //Deklaroidaan silloin kun peliin ollaan mentäessä että mikä maailmaja mikä kenttä

        PlayerPrefs.SetInt("Maailma", 2);

        // Read once here, so a language change made during the level takes effect only when the
        // scene starts again.
        kieli = PlayerPrefs.GetInt("kieli");

        // GetComponent searches this GameObject only. The next line replaces that result with the
        // first active kello found among loaded objects, so the search result is the one used.
        kello = GetComponent<kello>();
        kello = FindObjectOfType(typeof(kello)) as kello;

        // GetInt returns 0 for any key never saved, so an untouched sub-level starts with rank 0
        // and any trophy can raise it.
        night1pokaali = PlayerPrefs.GetInt("night1pokaali");
        night2pokaali = PlayerPrefs.GetInt("night2pokaali");
        night3pokaali = PlayerPrefs.GetInt("night3pokaali");
        night4pokaali = PlayerPrefs.GetInt("night4pokaali");
        night5pokaali = PlayerPrefs.GetInt("night5pokaali");
        night6pokaali = PlayerPrefs.GetInt("night6pokaali");
        night7pokaali = PlayerPrefs.GetInt("night7pokaali");
        night8pokaali = PlayerPrefs.GetInt("night8pokaali");
        night9pokaali = PlayerPrefs.GetInt("night9pokaali");
        night10pokaali = PlayerPrefs.GetInt("night10pokaali");
        night11pokaali = PlayerPrefs.GetInt("night11pokaali");
        night12pokaali = PlayerPrefs.GetInt("night12pokaali");
        night13pokaali = PlayerPrefs.GetInt("night13pokaali");
        night14pokaali = PlayerPrefs.GetInt("night14pokaali");
        night15pokaali = PlayerPrefs.GetInt("night15pokaali");
        night16pokaali = PlayerPrefs.GetInt("night16pokaali");
        night17pokaali = PlayerPrefs.GetInt("night17pokaali");
        night18pokaali = PlayerPrefs.GetInt("night18pokaali");

        // Each best is loaded into both fields of its pair. Example: a saved 52.4 gives night1aika
        // = night1vanhaAika = 52.4, and a never-played sub-level gives 0 for both.
        night1aika = PlayerPrefs.GetFloat("night1parasaika");
        night1vanhaAika = night1aika;
        night2aika = PlayerPrefs.GetFloat("night2parasaika");
        night2vanhaAika = night2aika;
        night3aika = PlayerPrefs.GetFloat("night3parasaika");
        night3vanhaAika = night3aika;
        night4aika = PlayerPrefs.GetFloat("night4parasaika");
        night4vanhaAika = night4aika;
        night5aika = PlayerPrefs.GetFloat("night5parasaika");
        night5vanhaAika = night5aika;
        night6aika = PlayerPrefs.GetFloat("night6parasaika");
        night6vanhaAika = night6aika;
        night7aika = PlayerPrefs.GetFloat("night7parasaika");
        night7vanhaAika = night7aika;
        night8aika = PlayerPrefs.GetFloat("night8parasaika");
        night8vanhaAika = night8aika;
        night9aika = PlayerPrefs.GetFloat("night9parasaika");
        night9vanhaAika = night9aika;
        night10aika = PlayerPrefs.GetFloat("night10parasaika");
        night10vanhaAika = night10aika;
        night11aika = PlayerPrefs.GetFloat("night11parasaika");
        night11vanhaAika = night11aika;
        night12aika = PlayerPrefs.GetFloat("night12parasaika");
        night12vanhaAika = night12aika;
        night13aika = PlayerPrefs.GetFloat("night13parasaika");
        night13vanhaAika = night13aika;
        night14aika = PlayerPrefs.GetFloat("night14parasaika");
        night14vanhaAika = night14aika;
        night15aika = PlayerPrefs.GetFloat("night15parasaika");
        night15vanhaAika = night15aika;
        night16aika = PlayerPrefs.GetFloat("night16parasaika");
        night16vanhaAika = night16aika;
        night17aika = PlayerPrefs.GetFloat("night17parasaika");
        night17vanhaAika = night17aika;
        night18aika = PlayerPrefs.GetFloat("night18parasaika");
        night18vanhaAika = night18aika;

    }

    /// <summary>
    /// Fires when another collider leaves this trigger, not when it enters, so the player must pass
    /// fully through the volume. Only objects tagged Player get past the checks. Every block is an
    /// independent if, so with several flags set they would all run in order and the last one's
    /// text would remain.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        // Sub-level 1 block. The other seventeen blocks repeat it with their own number in every
        // field and PlayerPrefs key.
        if (other.transform.tag == "Player" && kentta1)
        {
            // New best when kello.tt is below the stored best or nothing is stored yet. Example:
            // stored 45.2 and tt 43.1 saves 43.1 under night1parasaika and calls kellonKirjaus. On
            // a first run, with stored 0, whatever tt is gets saved.
            if (kello.tt < night1vanhaAika || night1aika == 0)
            {
                PlayerPrefs.SetFloat("night1parasaika", kello.tt);
                kellonKirjaus();
            }
            // Slower than the stored best, so the message shows both values. The != 0 check keeps
            // this branch off on a first run, which the branch above already handled.
            if (kello.tt > night1vanhaAika && night1vanhaAika != 0)
            {
                if(kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night1aika.ToString("0.000");
                if(kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night1aika.ToString("0.000");
            }

            // Marks sub-level 1 as passed with value 1, whatever the time or trophy.
            PlayerPrefs.SetInt("lapi1night", 1);
            // Queues viive, so the target menu opens two seconds after the trophy menu below,
            // which opens at once.
            Invoke("viive", 2f);      
            // Gold always writes rank 3, whatever rank was saved before.
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night1pokaali", 3);
            }

            // Silver writes 2 only if the cached rank is below 3, so a saved gold is never lowered
            // to silver.
            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night1pokaali < 3)
                {
                    PlayerPrefs.SetInt("night1pokaali", 2);
                }
            }

            // Bronze writes 1 only if the cached rank is below 2. A cached 2 or 3 stays as it is,
            // even though the bronze menu still opens.
            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night1pokaali < 2)
                {
                    PlayerPrefs.SetInt("night1pokaali", 1);
                }

            }

            // The no-trophy menu opens only when both hopea and pronssi are false.
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }



        }
        // Sub-level 2, using night2parasaika, lapi2night and night2pokaali, with night2vanhaAika
        // as the comparison value.
        if (other.transform.tag == "Player" && kentta2)
        {
            // A stored 0 means sub-level 2 has never been finished, so any tt passes here and the
            // first finish always becomes the best.
            if (kello.tt < night2vanhaAika || night2aika == 0)
            {
                PlayerPrefs.SetFloat("night2parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night2vanhaAika && night2vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night2aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night2aika.ToString("0.000");
            }
            // Written on every finish, so sub-level 2 counts as passed even when no trophy is
            // earned.
            PlayerPrefs.SetInt("lapi2night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night2pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                // Example: a cached night2pokaali of 1 with hopea set writes 2, while a cached 3
                // keeps the gold.
                if (night2pokaali < 3)
                {
                    PlayerPrefs.SetInt("night2pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night2pokaali < 2)
                {
                    PlayerPrefs.SetInt("night2pokaali", 1);
                }

            }

            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 3. The slower branch compares with night3vanhaAika but prints night3aika; both
        // hold the same value loaded in Start.
        if (other.transform.tag == "Player" && kentta3)
        {
            if (kello.tt < night3vanhaAika || night3aika == 0)
            {
                PlayerPrefs.SetFloat("night3parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night3vanhaAika && night3vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night3aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night3aika.ToString("0.000");
            }
            // The passed flag for sub-level 3 uses the key lapi3night, which is independent of the
            // best-time and rank keys.
            PlayerPrefs.SetInt("lapi3night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night3pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night3pokaali < 3)
                {
                    PlayerPrefs.SetInt("night3pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                // Example: a cached 1 with pronssi set (and hopea not) writes 1 again, which
                // leaves the saved rank unchanged.
                if (night3pokaali < 2)
                {
                    PlayerPrefs.SetInt("night3pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 4, keyed on night4parasaika, lapi4night and night4pokaali.
        if (other.transform.tag == "Player" && kentta4)
        {
            if (kello.tt < night4vanhaAika || night4aika == 0)
            {
                PlayerPrefs.SetFloat("night4parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night4vanhaAika && night4vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night4aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night4aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi4night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night4pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night4pokaali < 3)
                {
                    PlayerPrefs.SetInt("night4pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                // Example: a cached 0 with pronssi set and hopea clear writes 1, so the first
                // bronze is recorded.
                if (night4pokaali < 2)
                {
                    PlayerPrefs.SetInt("night4pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
                
            }
            
        }
        // Sub-level 5. Here viive is queued before lapi5night is written, which changes nothing,
        // since Invoke only schedules the call.
        if (other.transform.tag == "Player" && kentta5)
        {
            if (kello.tt < night5vanhaAika || night5aika == 0)
            {
                // The saved best is whatever kello.tt holds at the moment of the exit, so a later
                // change in kello does not affect it.
                PlayerPrefs.SetFloat("night5parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night5vanhaAika && night5vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night5aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night5aika.ToString("0.000");
            }
            Invoke("viive", 2f);
            PlayerPrefs.SetInt("lapi5night", 1);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night5pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night5pokaali < 3)
                {
                    PlayerPrefs.SetInt("night5pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night5pokaali < 2)
                {
                    PlayerPrefs.SetInt("night5pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
            
        }
        // Sub-level 6, with the same Invoke-before-SetInt order as sub-level 5.
        if (other.transform.tag == "Player" && kentta6)
        {
            if (kello.tt < night6vanhaAika || night6aika == 0)
            {
                PlayerPrefs.SetFloat("night6parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night6vanhaAika && night6vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night6aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night6aika.ToString("0.000");
            }
            Invoke("viive", 2f);
            PlayerPrefs.SetInt("lapi6night", 1);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night6pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                // Only the cached value from Start is checked here, not a fresh read of
                // night6pokaali.
                if (night6pokaali < 3)
                {
                    PlayerPrefs.SetInt("night6pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night6pokaali < 2)
                {
                    PlayerPrefs.SetInt("night6pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }

           
        }
        // Sub-level 7 block, using the lapi7night, night7parasaika and night7pokaali keys.
        if (other.transform.tag == "Player" && kentta7)
        {
            if (kello.tt < night7vanhaAika || night7aika == 0)
            {
                PlayerPrefs.SetFloat("night7parasaika", kello.tt);
                kellonKirjaus();
            }
            // Example: tt 61.5 against a stored 58.25 shows 61.500 and 58.250 on separate lines,
            // because \n breaks the text.
            if (kello.tt > night7vanhaAika && night7vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night7aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night7aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi7night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night7pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night7pokaali < 3)
                {
                    PlayerPrefs.SetInt("night7pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night7pokaali < 2)
                {
                    PlayerPrefs.SetInt("night7pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 8. Its block runs only when kentta8 is set, i.e. when selected_sublvl was 8 or
        // the flag was ticked in the Inspector.
        if (other.transform.tag == "Player" && kentta8)
        {
            if (kello.tt < night8vanhaAika || night8aika == 0)
            {
                PlayerPrefs.SetFloat("night8parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night8vanhaAika && night8vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night8aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night8aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi8night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night8pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                // A cached 3 for sub-level 8 skips this write, so a gold earned earlier survives a
                // silver run.
                if (night8pokaali < 3)
                {
                    PlayerPrefs.SetInt("night8pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night8pokaali < 2)
                {
                    PlayerPrefs.SetInt("night8pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
           
        }
        // Sub-level 9, keyed on night9parasaika, lapi9night and night9pokaali.
        if (other.transform.tag == "Player" && kentta9)
        {
            // Example: stored 30.0 and tt 29.999 counts as a new best, and both print as 30.000
            // and 29.999 at three decimals.
            if (kello.tt < night9vanhaAika || night9aika == 0)
            {
                PlayerPrefs.SetFloat("night9parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night9vanhaAika && night9vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night9aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night9aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi9night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night9pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night9pokaali < 3)
                {
                    PlayerPrefs.SetInt("night9pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night9pokaali < 2)
                {
                    PlayerPrefs.SetInt("night9pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 10, the first with two-digit keys such as night10parasaika and lapi10night.
        // These key strings must match the ones read in Start, or a saved value would not be
        // loaded back.
        if (other.transform.tag == "Player" && kentta10)
        {
            if (kello.tt < night10vanhaAika || night10aika == 0)
            {
                PlayerPrefs.SetFloat("night10parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night10vanhaAika && night10vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night10aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night10aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi10night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night10pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night10pokaali < 3)
                {
                    PlayerPrefs.SetInt("night10pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night10pokaali < 2)
                {
                    PlayerPrefs.SetInt("night10pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 11 block, with night11vanhaAika as the comparison value.
        if (other.transform.tag == "Player" && kentta11)
        {
            if (kello.tt < night11vanhaAika || night11aika == 0)
            {
                PlayerPrefs.SetFloat("night11parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night11vanhaAika && night11vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night11aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night11aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi11night", 1);
            // As in every block, viive opens UInightmenuMaali after two seconds, regardless of
            // which trophy menu was opened.
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night11pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night11pokaali < 3)
                {
                    PlayerPrefs.SetInt("night11pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night11pokaali < 2)
                {
                    PlayerPrefs.SetInt("night11pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 12, using night12parasaika, lapi12night and night12pokaali.
        if (other.transform.tag == "Player" && kentta12)
        {
            if (kello.tt < night12vanhaAika || night12aika == 0)
            {
                PlayerPrefs.SetFloat("night12parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night12vanhaAika && night12vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night12aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night12aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi12night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night12pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night12pokaali < 3)
                {
                    // Writing 2 here never lowers a gold, because the cached 3 fails the check
                    // above.
                    PlayerPrefs.SetInt("night12pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night12pokaali < 2)
                {
                    PlayerPrefs.SetInt("night12pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 13 block, keyed on the night13 and lapi13night names.
        if (other.transform.tag == "Player" && kentta13)
        {
            if (kello.tt < night13vanhaAika || night13aika == 0)
            {
                PlayerPrefs.SetFloat("night13parasaika", kello.tt);
                kellonKirjaus();
            }
            // With a stored best of 0, this branch is skipped, so a first finish shows only the
            // new-record text.
            if (kello.tt > night13vanhaAika && night13vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night13aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night13aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi13night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night13pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night13pokaali < 3)
                {
                    PlayerPrefs.SetInt("night13pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night13pokaali < 2)
                {
                    PlayerPrefs.SetInt("night13pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 14, following the same order: compare with the best, mark passed, queue viive,
        // then choose trophy menus.
        if (other.transform.tag == "Player" && kentta14)
        {
            if (kello.tt < night14vanhaAika || night14aika == 0)
            {
                PlayerPrefs.SetFloat("night14parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night14vanhaAika && night14vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night14aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night14aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi14night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night14pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night14pokaali < 3)
                {
                    PlayerPrefs.SetInt("night14pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night14pokaali < 2)
                {
                    PlayerPrefs.SetInt("night14pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 15, keyed on night15parasaika, lapi15night and night15pokaali.
        if (other.transform.tag == "Player" && kentta15)
        {
            if (kello.tt < night15vanhaAika || night15aika == 0)
            {
                PlayerPrefs.SetFloat("night15parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night15vanhaAika && night15vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night15aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night15aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi15night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night15pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night15pokaali < 3)
                {
                    PlayerPrefs.SetInt("night15pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                // Bronze for sub-level 15 writes 1 only from a cached rank of 0 or 1.
                if (night15pokaali < 2)
                {
                    PlayerPrefs.SetInt("night15pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 16 block, with night16vanhaAika holding the best loaded in Start.
        if (other.transform.tag == "Player" && kentta16)
        {
            if (kello.tt < night16vanhaAika || night16aika == 0)
            {
                PlayerPrefs.SetFloat("night16parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night16vanhaAika && night16vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night16aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night16aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi16night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night16pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night16pokaali < 3)
                {
                    PlayerPrefs.SetInt("night16pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night16pokaali < 2)
                {
                    PlayerPrefs.SetInt("night16pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Sub-level 17, using the night17 and lapi17night keys.
        if (other.transform.tag == "Player" && kentta17)
        {
            if (kello.tt < night17vanhaAika || night17aika == 0)
            {
                PlayerPrefs.SetFloat("night17parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night17vanhaAika && night17vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night17aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night17aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi17night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night17pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night17pokaali < 3)
                {
                    PlayerPrefs.SetInt("night17pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night17pokaali < 2)
                {
                    PlayerPrefs.SetInt("night17pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
        // Last block, for sub-level 18. No block exists for higher numbers, matching Awake, which
        // raises no flag above 18.
        if (other.transform.tag == "Player" && kentta18)
        {
            if (kello.tt < night18vanhaAika || night18aika == 0)
            {
                PlayerPrefs.SetFloat("night18parasaika", kello.tt);
                kellonKirjaus();
            }
            if (kello.tt > night18vanhaAika && night18vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " + night18aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + kello.tt.ToString("0.000") + "\n Recordtime " + night18aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi18night", 1);
            Invoke("viive", 2f);
            if (kello.kulta)
            {
                UInightmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("night18pokaali", 3);
            }

            if (!kello.kulta && kello.hopea)
            {
                UInightmenuHopea.SetActive(true);
                if (night18pokaali < 3)
                {
                    PlayerPrefs.SetInt("night18pokaali", 2);
                }
            }

            if (!kello.hopea && kello.pronssi)
            {
                UInightmenuPronssi.SetActive(true);
                if (night18pokaali < 2)
                {
                    PlayerPrefs.SetInt("night18pokaali", 1);
                }

            }
            if (!kello.hopea && !kello.pronssi)
            {
                // As in the other blocks, this menu and UInightmenuMaali are both active once
                // viive has run two seconds later.
                UInightmenuEipokaalia.SetActive(true);
            }
            
        }
    }
}
