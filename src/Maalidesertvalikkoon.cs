/*
 * Handles the end of one desert level. When an object tagged Player leaves this trigger, the code
 * compares kello.tt with the stored best value for the level chosen in Awake. It saves kello.tt as
 * the new best when it is lower or when no best is stored, and shows a record or no-record message
 * in the language chosen by kieli. It then sets the level's completion key, shows a medal panel
 * picked from kello's kulta, hopea and pronssi flags, and writes a medal rank no lower than the
 * one loaded in Start. UIdesertmenuMaali opens two seconds later. Awake must first turn on one
 * kentta flag, and Start must find the kello and load the saved values that the finish checks
 * compare against.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Maalidesertvalikkoon : MonoBehaviour
{
    /// <summary>
    /// One flag per level, 1 to 18. Awake turns on the one that matches selected_sublvl, and
    /// OnTriggerExit runs the block of every flag that is true. Awake never clears a flag, so a
    /// flag ticked in the Inspector stays on next to the one Awake sets.
    /// </summary>
    public bool kentta1;
    public bool kentta2;
    public bool kentta3;
    public bool kentta4;
    public bool kentta5;
    public bool kentta6;
    public bool kentta7;
    public bool kentta8;
    public bool kentta9;
    public bool kentta10;
    public bool kentta11;
    public bool kentta12;
    public bool kentta13;
    public bool kentta14;
    public bool kentta15;
    public bool kentta16;
    public bool kentta17;
    public bool kentta18;

    /// <summary>
    /// Activated by viive two seconds after the finish, after the medal panel has already been
    /// shown.
    /// </summary>
    public GameObject UIdesertmenuMaali;
    /// <summary>
    /// Medal panels. Every mix of kello's kulta, hopea and pronssi flags opens at least one of
    /// these four, and the Kulta, Hopea and Pronssi panels each go with a matching rank write.
    /// </summary>
    public GameObject UIdesertmenuKulta;
    public GameObject UIdesertmenuHopea;
    public GameObject UIdesertmenuPronssi;
    /// <summary>
    /// Opened when hopea and pronssi are both false. It has no rank write, so the saved rank stays
    /// as it was.
    /// </summary>
    public GameObject UIdesertmenuEipokaalia;

    /// <summary>
    /// Set in Start by a scene-wide search. Update and every finish check read tt, kulta, hopea and
    /// pronssi from it, so they need an active kello in the scene.
    /// </summary>
    kello kello;

    /// <summary>
    /// Legacy UI Text that gets the record or no-record message. No line writes it unless kieli is
    /// 1 or 2.
    /// </summary>
    public Text parasaikasiTXT;
    /// <summary>
    /// Copy of kello.tt, refreshed by Update every frame.
    /// </summary>
    public float aikakellosta;

    /// <summary>
    /// Medal rank for each level as loaded in Start: 3 is written for kulta, 2 for hopea, 1 for
    /// pronssi, and 0 comes back for a key never written. OnTriggerExit compares against these
    /// loaded numbers, not against what it writes, so they keep their Start value for the whole
    /// scene.
    /// </summary>
    public int desert1pokaali;
    public int desert2pokaali;
    public int desert3pokaali;
    public int desert4pokaali;
    public int desert5pokaali;
    public int desert6pokaali;
    public int desert7pokaali;
    public int desert8pokaali;
    public int desert9pokaali;
    public int desert10pokaali;
    public int desert11pokaali;
    public int desert12pokaali;
    public int desert13pokaali;
    public int desert14pokaali;
    public int desert15pokaali;
    public int desert16pokaali;
    public int desert17pokaali;
    public int desert18pokaali;

    /// <summary>
    /// Best value for each level, loaded in Start from desertNparasaika. A value of 0 means no key
    /// exists yet, because GetFloat returns 0 for a missing key. Start sets each vanhaAika twin to
    /// the same number, and neither field changes afterwards, so both hold the best from before
    /// this run.
    /// </summary>
    public float desert1aika;
    public float desert1vanhaAika;
    public float desert2aika;
    public float desert2vanhaAika;
    public float desert3aika;
    public float desert3vanhaAika;
    public float desert4aika;
    public float desert4vanhaAika;
    public float desert5aika;
    public float desert5vanhaAika;
    public float desert6aika;
    public float desert6vanhaAika;
    public float desert7aika;
    public float desert7vanhaAika;
    public float desert8aika;
    public float desert8vanhaAika;
    public float desert9aika;
    public float desert9vanhaAika;
    public float desert10aika;
    public float desert10vanhaAika;
    public float desert11aika;
    public float desert11vanhaAika;
    public float desert12aika;
    public float desert12vanhaAika;
    public float desert13aika;
    public float desert13vanhaAika;
    public float desert14aika;
    public float desert14vanhaAika;
    public float desert15aika;
    public float desert15vanhaAika;
    public float desert16aika;
    public float desert16vanhaAika;
    public float desert17aika;
    public float desert17vanhaAika;
    public float desert18aika;
    public float desert18vanhaAika;

    /// <summary>
    /// Language choice read in Start: 1 picks the Finnish strings and 2 the English ones. Any other
    /// value, including 0 for a missing key, leaves parasaikasiTXT unchanged on every path.
    /// </summary>
    int kieli;
    /// <summary>
    /// pitkäviive sets its lähetä field three seconds after a new record, so it must be assigned in
    /// the Inspector.
    /// </summary>
    public UIHandler UIHandler;

    public bool kerran;
    /// <summary>
    /// Level number read in Awake from selected_sublvl. Only 1 to 18 turn on a kentta flag.
    /// </summary>
    public int sublvl;

    /// <summary>
    /// Called by name through Invoke, two seconds after each finish. The compiler can't check the
    /// string "viive", so renaming this method breaks those calls.
    /// </summary>
    void viive()
    {
        UIdesertmenuMaali.SetActive(true);
        
    }

    /// <summary>
    /// Runs every frame once Start has set kello, copying kello.tt into aikakellosta.
    /// </summary>
    void Update()
    {
        aikakellosta = this.kello.tt;
    }

    /// <summary>
    /// Invoked by name from kellonKirjaus three seconds after a new record. It only sets
    /// UIHandler.lähetä to true and writes a console line.
    /// </summary>
    void pitkäviive()
    {
        this.UIHandler.lähetä=true;
        Debug.Log("mitäHELVETTIÄ");
    }

    /// <summary>
    /// New-record step shared by all 18 levels: it arms pitkäviive and writes the record text. The
    /// number is read from kello.tt at call time and formatted with "0.000", which rounds to three
    /// decimals, so 12.3456 shows as 12.346. The decimal separator follows the current culture.
    /// </summary>
    void kellonKirjaus()
    {
        // The order relative to the text does not matter, because Invoke only schedules pitkäviive
        // for three seconds later.
        Invoke("pitkäviive", 3f);
        if (kieli == 1)
        parasaikasiTXT.text = "Uusi ennätysaika " + this.kello.tt.ToString("0.000") + "!";
        // kieli holds one value, so at most one of these two separate checks matches.
        if (kieli == 2)
        parasaikasiTXT.text = "New record  " + this.kello.tt.ToString("0.000") + "!";
    }

    /// <summary>
    /// Runs before Start, so the level flag is set before Start loads data and before any trigger
    /// exit can be handled.
    /// </summary>
    void Awake()
    {
        // A missing selected_sublvl key gives 0, which matches none of the tests below. No kentta
        // flag is set, and OnTriggerExit then reacts only to flags ticked in the Inspector.
        sublvl = PlayerPrefs.GetInt("selected_sublvl");
        // Writes 4 under selected_lvl every time this object wakes, whatever was stored there
        // before.
        PlayerPrefs.SetInt("selected_lvl", 4);
 

        // One equality test per level. For example, sublvl 7 fails the first six tests, sets
        // kentta7, and fails the remaining eleven.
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
        // 18 is the highest level handled here. A value of 19 or a negative number sets no flag.
        if (sublvl == 18)
        {
            kentta18 = true;
        }
    }

    /// <summary>
    /// Loads saved state once per scene load. Every comparison in OnTriggerExit uses these
    /// snapshots.
    /// </summary>
    void Start()
    {
        // Writes 3 under Maailma every time this object starts.
        PlayerPrefs.SetInt("Maailma", 3);
        // Read once here, so a language change made while this scene runs has no effect until
        // Start runs again.
        kieli = PlayerPrefs.GetInt("kieli");
        this.kello = GetComponent<kello>();
        // The field keeps the result of this scene-wide search, so the kello does not have to be
        // on this GameObject. The search looks only at active objects and gives null when it finds
        // none.
        this.kello = FindObjectOfType(typeof(kello)) as kello;

        // Ranks for all 18 levels are loaded, though a finish reads only those whose kentta flag
        // is on.
        desert1pokaali = PlayerPrefs.GetInt("desert1pokaali");
        desert2pokaali = PlayerPrefs.GetInt("desert2pokaali");
        desert3pokaali = PlayerPrefs.GetInt("desert3pokaali");
        desert4pokaali = PlayerPrefs.GetInt("desert4pokaali");
        desert5pokaali = PlayerPrefs.GetInt("desert5pokaali");
        desert6pokaali = PlayerPrefs.GetInt("desert6pokaali");
        desert7pokaali = PlayerPrefs.GetInt("desert7pokaali");
        desert8pokaali = PlayerPrefs.GetInt("desert8pokaali");
        desert9pokaali = PlayerPrefs.GetInt("desert9pokaali");
        desert10pokaali = PlayerPrefs.GetInt("desert10pokaali");
        desert11pokaali = PlayerPrefs.GetInt("desert11pokaali");
        desert12pokaali = PlayerPrefs.GetInt("desert12pokaali");
        desert13pokaali = PlayerPrefs.GetInt("desert13pokaali");
        desert14pokaali = PlayerPrefs.GetInt("desert14pokaali");
        desert15pokaali = PlayerPrefs.GetInt("desert15pokaali");
        desert16pokaali = PlayerPrefs.GetInt("desert16pokaali");
        desert17pokaali = PlayerPrefs.GetInt("desert17pokaali");
        desert18pokaali = PlayerPrefs.GetInt("desert18pokaali");

        // Each best is loaded and copied into its vanhaAika twin. For example, a stored 45.2 gives
        // 45.2 in both fields, and a missing key gives 0 in both.
        desert1aika = PlayerPrefs.GetFloat("desert1parasaika");
        desert1vanhaAika = desert1aika;
        desert2aika = PlayerPrefs.GetFloat("desert2parasaika");
        desert2vanhaAika = desert2aika;
        desert3aika = PlayerPrefs.GetFloat("desert3parasaika");
        desert3vanhaAika = desert3aika;
        desert4aika = PlayerPrefs.GetFloat("desert4parasaika");
        desert4vanhaAika = desert4aika;
        desert5aika = PlayerPrefs.GetFloat("desert5parasaika");
        desert5vanhaAika = desert5aika;
        desert6aika = PlayerPrefs.GetFloat("desert6parasaika");
        desert6vanhaAika = desert6aika;
        desert7aika = PlayerPrefs.GetFloat("desert7parasaika");
        desert7vanhaAika = desert7aika;
        desert8aika = PlayerPrefs.GetFloat("desert8parasaika");
        desert8vanhaAika = desert8aika;
        desert9aika = PlayerPrefs.GetFloat("desert9parasaika");
        desert9vanhaAika = desert9aika;
        desert10aika = PlayerPrefs.GetFloat("desert10parasaika");
        desert10vanhaAika = desert10aika;
        desert11aika = PlayerPrefs.GetFloat("desert11parasaika");
        desert11vanhaAika = desert11aika;
        desert12aika = PlayerPrefs.GetFloat("desert12parasaika");
        desert12vanhaAika = desert12aika;
        desert13aika = PlayerPrefs.GetFloat("desert13parasaika");
        desert13vanhaAika = desert13aika;
        desert14aika = PlayerPrefs.GetFloat("desert14parasaika");
        desert14vanhaAika = desert14aika;
        desert15aika = PlayerPrefs.GetFloat("desert15parasaika");
        desert15vanhaAika = desert15aika;
        desert16aika = PlayerPrefs.GetFloat("desert16parasaika");
        desert16vanhaAika = desert16aika;
        desert17aika = PlayerPrefs.GetFloat("desert17parasaika");
        desert17vanhaAika = desert17aika;
        desert18aika = PlayerPrefs.GetFloat("desert18parasaika");
        desert18vanhaAika = desert18aika;
    }

    /// <summary>
    /// Unity calls this when another collider leaves this object's trigger, which needs a trigger
    /// collider here and a Rigidbody on at least one side. The 18 blocks below share one shape, and
    /// a block acts only if the tag is exactly Player and its kentta flag is on. Each exit repeats
    /// the whole finish sequence against the values loaded in Start.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        // Level 1 block. The keys desert1parasaika, lapi1desert and desert1pokaali belong to this
        // block only.
        if (other.transform.tag == "Player" && kentta1 == true)
        {


            // Counts as a new best when kello.tt is below the stored best or nothing is stored.
            // For example: stored 0 with tt 38.5 saves 38.5; stored 40.0 with tt 38.5 also saves;
            // stored 40.0 with tt 41.0 does not.
            if (this.kello.tt < desert1vanhaAika || desert1aika == 0)
            {
                // Written straight to PlayerPrefs. desert1aika and desert1vanhaAika keep their
                // Start values.
                PlayerPrefs.SetFloat("desert1parasaika", this.kello.tt);
                kellonKirjaus();

            }
            // Runs only when a best exists and kello.tt is strictly higher; for example, stored
            // 40.0 with tt 41.0 shows both numbers. A tt exactly equal to a non-zero best takes
            // neither branch, so parasaikasiTXT keeps its previous text.
            if (this.kello.tt > desert1vanhaAika && desert1vanhaAika != 0)
            {
                // The text is split by \n into three lines. The second line carries kello.tt and
                // the third the stored best, each to three decimals.
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert1aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert1aika.ToString("0.000");
            }
            // Completion flag. It is set to 1 on every finish of level 1, whether or not a record
            // or medal was earned.
            PlayerPrefs.SetInt("lapi1desert", 1);


            // The medal panel below opens right away, and the Maali panel follows two seconds
            // later through viive.
            Invoke("viive", 2f);
            // Gold writes 3, the highest rank, with no comparison.
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert1pokaali", 3);
            }
            // Silver writes 2 only if the loaded rank is below 3. For example, loaded 1 becomes 2
            // and loaded 3 stays 3.
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert1pokaali < 3)
                    PlayerPrefs.SetInt("desert1pokaali", 2);
            }
            // Bronze writes 1 only if the loaded rank is below 2, so a saved silver or gold stays.
            // For example, loaded 0 becomes 1 and loaded 2 stays 2.
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert1pokaali < 2)
                    PlayerPrefs.SetInt("desert1pokaali", 1);
            }
            // Shown when hopea and pronssi are both false. No rank is written on this path.
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 2 runs the level 1 sequence on the desert2 fields and the desert2 and lapi2 keys.
        // A change to the finish logic has to be made in all 18 blocks alike.
        if (other.transform.tag == "Player" && kentta2 == true)
        {

            if (this.kello.tt < desert2vanhaAika || desert2aika == 0)
            {
                PlayerPrefs.SetFloat("desert2parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert2vanhaAika && desert2vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert2aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert2aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi2desert", 1);

            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert2pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert2pokaali < 3)
                    PlayerPrefs.SetInt("desert2pokaali", 2);

            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert2pokaali < 2)
                    PlayerPrefs.SetInt("desert2pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }
        }

        // Level 3 block. For example, a loaded desert3pokaali of 2 and a bronze finish opens the
        // bronze panel but keeps the saved 2, since 2 < 2 is false.
        if (other.transform.tag == "Player" && kentta3 == true)
        {


            if (this.kello.tt < desert3vanhaAika || desert3aika == 0)
            {
                PlayerPrefs.SetFloat("desert3parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert3vanhaAika && desert3vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert3aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert3aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi3desert", 1);

            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert3pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert3pokaali < 3)
                    PlayerPrefs.SetInt("desert3pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert3pokaali < 2)
                    PlayerPrefs.SetInt("desert3pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }
        }

        // Level 4 block. For example, desert4aika 30.0 with tt 29.5 saves 29.5, and kellonKirjaus
        // starts the three-second pitkäviive timer.
        if (other.transform.tag == "Player" && kentta4 == true)
        {


            if (this.kello.tt < desert4vanhaAika || desert4aika == 0)
            {
                PlayerPrefs.SetFloat("desert4parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert4vanhaAika && desert4vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert4aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert4aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi4desert", 1);

            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert4pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert4pokaali < 3)
                    PlayerPrefs.SetInt("desert4pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert4pokaali < 2)
                    PlayerPrefs.SetInt("desert4pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 5 block. It schedules viive before writing lapi5desert, which ends the same as the
        // other order, because Invoke only queues the call.
        if (other.transform.tag == "Player" && kentta5 == true)
        {

            if (this.kello.tt < desert5vanhaAika || desert5aika == 0)
            {
                PlayerPrefs.SetFloat("desert5parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert5vanhaAika && desert5vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert5aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert5aika.ToString("0.000");
            }

            Invoke("viive", 2f);
            PlayerPrefs.SetInt("lapi5desert", 1);

            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert5pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert5pokaali < 3)
                    PlayerPrefs.SetInt("desert5pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert5pokaali < 2)
                    PlayerPrefs.SetInt("desert5pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }
        }

        // Level 6 block, with the same Invoke-then-flag order as level 5.
        if (other.transform.tag == "Player" && kentta6 == true)
        {
            if (this.kello.tt < desert6vanhaAika || desert6aika == 0)
            {
                PlayerPrefs.SetFloat("desert6parasaika", this.kello.tt);
                kellonKirjaus();

            }
            if (this.kello.tt > desert6vanhaAika && desert6vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert6aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert6aika.ToString("0.000");
            }
            Invoke("viive", 2f);
            PlayerPrefs.SetInt("lapi6desert", 1);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert6pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert6pokaali < 3)
                    PlayerPrefs.SetInt("desert6pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert6pokaali < 2)
                    PlayerPrefs.SetInt("desert6pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 7 block. A kulta finish writes 3 even over a stored 3, which leaves the saved
        // value unchanged.
        if (other.transform.tag == "Player" && kentta7 == true)
        {


            if (this.kello.tt < desert7vanhaAika || desert7aika == 0)
            {
                PlayerPrefs.SetFloat("desert7parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert7vanhaAika && desert7vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert7aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert7aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi7desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert7pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert7pokaali < 3)
                    PlayerPrefs.SetInt("desert7pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert7pokaali < 2)
                    PlayerPrefs.SetInt("desert7pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 8 block. With kieli 0, neither message is written here or in kellonKirjaus, but
        // the new best, the completion flag and the medal rank are still saved.
        if (other.transform.tag == "Player" && kentta8 == true)
        {


            if (this.kello.tt < desert8vanhaAika || desert8aika == 0)
            {
                PlayerPrefs.SetFloat("desert8parasaika", this.kello.tt);
                kellonKirjaus();

            }
            if (this.kello.tt > desert8vanhaAika && desert8vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert8aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert8aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi8desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert8pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert8pokaali < 3)
                    PlayerPrefs.SetInt("desert8pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert8pokaali < 2)
                    PlayerPrefs.SetInt("desert8pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 9 block. A first finish with all three medal flags false sets lapi9desert to 1 and
        // saves the time, but leaves desert9pokaali unwritten.
        if (other.transform.tag == "Player" && kentta9 == true)
        {


            if (this.kello.tt < desert9vanhaAika || desert9aika == 0)
            {
                PlayerPrefs.SetFloat("desert9parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert9vanhaAika && desert9vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert9aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert9aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi9desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert9pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert9pokaali < 3)
                    PlayerPrefs.SetInt("desert9pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert9pokaali < 2)
                    PlayerPrefs.SetInt("desert9pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 10 block. The keys carry the two-digit number directly: desert10parasaika,
        // lapi10desert and desert10pokaali.
        if (other.transform.tag == "Player" && kentta10 == true)
        {


            if (this.kello.tt < desert10vanhaAika || desert10aika == 0)
            {
                PlayerPrefs.SetFloat("desert10parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert10vanhaAika && desert10vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert10aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert10aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi10desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert10pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert10pokaali < 3)
                    PlayerPrefs.SetInt("desert10pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert10pokaali < 2)
                    PlayerPrefs.SetInt("desert10pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 11 block. For example, desert11aika 52.0 with tt 52.0 matches neither time branch,
        // so no message is written, but the medal and completion steps still run.
        if (other.transform.tag == "Player" && kentta11 == true)
        {


            if (this.kello.tt < desert11vanhaAika || desert11aika == 0)
            {
                PlayerPrefs.SetFloat("desert11parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert11vanhaAika && desert11vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert11aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert11aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi11desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert11pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert11pokaali < 3)
                    PlayerPrefs.SetInt("desert11pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert11pokaali < 2)
                    PlayerPrefs.SetInt("desert11pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 12 block. A silver finish with a loaded desert12pokaali of 0 or 1 writes 2; with 3
        // it writes nothing.
        if (other.transform.tag == "Player" && kentta12 == true)
        {


            if (this.kello.tt < desert12vanhaAika || desert12aika == 0)
            {
                PlayerPrefs.SetFloat("desert12parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert12vanhaAika && desert12vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert12aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert12aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi12desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert12pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert12pokaali < 3)
                    PlayerPrefs.SetInt("desert12pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert12pokaali < 2)
                    PlayerPrefs.SetInt("desert12pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 13 block. A new best goes only to PlayerPrefs, so desert13aika holds the older
        // value until Start runs on the next scene load.
        if (other.transform.tag == "Player" && kentta13 == true)
        {


            if (this.kello.tt < desert13vanhaAika || desert13aika == 0)
            {
                PlayerPrefs.SetFloat("desert13parasaika", this.kello.tt);
                kellonKirjaus();

            }
            if (this.kello.tt > desert13vanhaAika && desert13vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert13aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert13aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi13desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert13pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert13pokaali < 3)
                    PlayerPrefs.SetInt("desert13pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert13pokaali < 2)
                    PlayerPrefs.SetInt("desert13pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 14 block. Every write here goes through PlayerPrefs, so the values stay across
        // game sessions.
        if (other.transform.tag == "Player" && kentta14 == true)
        {


            if (this.kello.tt < desert14vanhaAika || desert14aika == 0)
            {
                PlayerPrefs.SetFloat("desert14parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert14vanhaAika && desert14vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert14aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert14aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi14desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert14pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert14pokaali < 3)
                    PlayerPrefs.SetInt("desert14pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert14pokaali < 2)
                    PlayerPrefs.SetInt("desert14pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 15 block. The medal checks read kello at the moment of exit, so its flags must
        // already describe the finished run when the player leaves the trigger.
        if (other.transform.tag == "Player" && kentta15 == true)
        {

            if (this.kello.tt < desert15vanhaAika || desert15aika == 0)
            {
                PlayerPrefs.SetFloat("desert15parasaika", this.kello.tt);
                kellonKirjaus();

            }
            if (this.kello.tt > desert15vanhaAika && desert15vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert15aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert15aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi15desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert15pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert15pokaali < 3)
                    PlayerPrefs.SetInt("desert15pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert15pokaali < 2)
                    PlayerPrefs.SetInt("desert15pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 16 block. For example, tt 61.25 with no stored best saves 61.25 and shows it as
        // 61.250.
        if (other.transform.tag == "Player" && kentta16 == true)
        {


            if (this.kello.tt < desert16vanhaAika || desert16aika == 0)
            {
                PlayerPrefs.SetFloat("desert16parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert16vanhaAika && desert16vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert16aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert16aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi16desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert16pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert16pokaali < 3)
                    PlayerPrefs.SetInt("desert16pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert16pokaali < 2)
                    PlayerPrefs.SetInt("desert16pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 17 block. Bronze needs hopea false, so with kulta false and both hopea and pronssi
        // true, only the silver panel opens and rank 2 is the one written.
        if (other.transform.tag == "Player" && kentta17 == true)
        {


            if (this.kello.tt < desert17vanhaAika || desert17aika == 0)
            {
                PlayerPrefs.SetFloat("desert17parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert17vanhaAika && desert17vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert17aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert17aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi17desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert17pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert17pokaali < 3)
                    PlayerPrefs.SetInt("desert17pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert17pokaali < 2)
                    PlayerPrefs.SetInt("desert17pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }

        }

        // Level 18, the last block. A selected_sublvl above 18 reaches no block, so such a finish
        // saves and shows nothing unless an Inspector flag is on.
        if (other.transform.tag == "Player" && kentta18 == true)
        {


            if (this.kello.tt < desert18vanhaAika || desert18aika == 0)
            {
                PlayerPrefs.SetFloat("desert18parasaika", this.kello.tt);
                kellonKirjaus();
            }
            if (this.kello.tt > desert18vanhaAika && desert18vanhaAika != 0)
            {
                if (kieli == 1)
                    parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + this.kello.tt.ToString("0.000") + "\n Ennätysaika " + desert18aika.ToString("0.000");
                if (kieli == 2)
                    parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " + this.kello.tt.ToString("0.000") + "\n Recordtime " + desert18aika.ToString("0.000");
            }
            PlayerPrefs.SetInt("lapi18desert", 1);
            Invoke("viive", 2f);
            if (this.kello.kulta == true)
            {
                UIdesertmenuKulta.SetActive(true);
                PlayerPrefs.SetInt("desert18pokaali", 3);
            }
            if (this.kello.kulta == false && this.kello.hopea == true)
            {
                UIdesertmenuHopea.SetActive(true);
                if (desert18pokaali < 3)
                    PlayerPrefs.SetInt("desert18pokaali", 2);
            }
            if (this.kello.hopea == false && this.kello.pronssi == true)
            {
                UIdesertmenuPronssi.SetActive(true);
                if (desert18pokaali < 2)
                    PlayerPrefs.SetInt("desert18pokaali", 1);
            }
            if (this.kello.hopea == false && this.kello.pronssi == false)
            {
                UIdesertmenuEipokaalia.SetActive(true);
            }
        }


    }
}
