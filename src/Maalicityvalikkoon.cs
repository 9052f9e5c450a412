/*
 * Handles the finish of one timed level out of 18. When a collider tagged Player leaves this
 * object's trigger, it compares the run time read from a kello component with the best time stored
 * in PlayerPrefs, saves any new best, marks the level as passed and records a trophy grade. Awake
 * picks the active level from the selected_sublvl preference, and Start, which Unity runs after
 * Awake, loads every level's stored trophy and best time once into fields. OnTriggerExit reads
 * those loaded fields and writes only to PlayerPrefs. It schedules viive and, on a new record,
 * pitkäviive through Invoke, so the menu panel and the UIHandler flag follow after a delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class Maalicityvalikkoon : MonoBehaviour
{
   /// <summary>
   /// One flag per level. Awake sets at most one of them to true from selected_sublvl, and
   /// OnTriggerExit runs the block of every flag that is true. Awake never clears a flag, so a flag
   /// left true in the Inspector stays active as well.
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
    /// Result panels that OnTriggerExit activates. UIcitymenuMaali appears two seconds after the
    /// finish through viive. The gold, silver, bronze or no-trophy panel appears at once, chosen by
    /// the grade flags on kello.
    /// </summary>
    public GameObject UIcitymenuMaali;
    public GameObject UIcitymenuKulta;
    public GameObject UIcitymenuHopea;
    public GameObject UIcitymenuPronssi;
    public GameObject UIcitymenuEipokaalia;
    /// <summary>
    /// Set in Start. Update and OnTriggerExit read tt and the kulta, hopea and pronssi flags from
    /// it, so the scene needs an active kello object or these reads fail on a null reference.
    /// </summary>
    private kello kello;

    /// <summary>
    /// Receives the new-record or not-enough message. A kieli value other than 1 or 2 leaves its
    /// text as it was.
    /// </summary>
    public Text parasaikasiTXT;

    /// <summary>
    /// Copy of kello.tt refreshed every frame in Update. OnTriggerExit reads kello.tt directly, not
    /// this copy.
    /// </summary>
    public float aikakellosta;

    /// <summary>
    /// Stored trophy grade per level as loaded in Start: 3 is gold, 2 silver, 1 bronze, and 0 means
    /// nothing is stored, because GetInt returns 0 for a missing key. These fields are not updated
    /// when a new grade is saved, so a later exit in the same scene compares against the grade from
    /// scene start.
    /// </summary>
    public int city1pokaali;
    public int city2pokaali;
    public int city3pokaali;
    public int city4pokaali;
    public int city5pokaali;
    public int city6pokaali;
    public int city7pokaali;
    public int city8pokaali;
    public int city9pokaali;
    public int city10pokaali;
    public int city11pokaali;
    public int city12pokaali;
    public int city13pokaali;
    public int city14pokaali;
    public int city15pokaali;
    public int city16pokaali;
    public int city17pokaali;
    public int city18pokaali;


    /// <summary>
    /// Best time per level (aika) and a copy of it (vanhaAika), both loaded in Start. GetFloat
    /// returns 0 for a missing key, and the checks treat 0 as no record yet. Neither field changes
    /// after Start, so a second finish in the same scene is judged against the best time from scene
    /// start, not the one just saved.
    /// </summary>
    public float city1aika;
    public float city1vanhaAika;
    public float city2aika;
    public float city2vanhaAika;
    public float city3aika;
    public float city3vanhaAika;
    public float city4aika;
    public float city4vanhaAika;
    public float city5aika;
    public float city5vanhaAika;
    public float city6aika;
    public float city6vanhaAika;
    public float city7aika;
    public float city7vanhaAika;
    public float city8aika;
    public float city8vanhaAika;
    public float city9aika;
    public float city9vanhaAika;
    public float city10aika;
    public float city10vanhaAika;
    public float city11aika;
    public float city11vanhaAika;
    public float city12aika;
    public float city12vanhaAika;
    public float city13aika;
    public float city13vanhaAika;
    public float city14aika;
    public float city14vanhaAika;
    public float city15aika;
    public float city15vanhaAika;
    public float city16aika;
    public float city16vanhaAika;
    public float city17aika;
    public float city17vanhaAika;
    public float city18aika;
    public float city18vanhaAika;
    /// <summary>
    /// Language choice read in Start. A value of 1 selects the Finnish texts and 2 the English
    /// ones.
    /// </summary>
    private int kieli;
    /// <summary>
    /// Level number read from selected_sublvl in Awake. Only the values 1 to 18 switch on a kentta
    /// flag.
    /// </summary>
    public int sublvl;
    /// <summary>
    /// Assigned outside this code. pitkäviive sets its lähetä flag.
    /// </summary>
    public UIHandler UIHandler;
    public bool kerran;

    /// <summary>
    /// Invoked two seconds after every finish in OnTriggerExit, whatever the time or trophy, so the
    /// menu panel appears after the result panel.
    /// </summary>
    void viive()
    {
        UIcitymenuMaali.SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {
        aikakellosta = kello.tt;

        
        
    }
    /// <summary>
    /// Runs before Start and turns the stored level number into a single flag. For example,
    /// selected_sublvl 7 sets only kentta7. A value of 0, which GetInt returns when the key is
    /// missing, or any value above 18 sets no flag, and then OnTriggerExit changes nothing.
    /// </summary>
    void Awake()
    {
        sublvl = PlayerPrefs.GetInt("selected_sublvl");
        if(sublvl == 1){
        kentta1 = true;
        }
        if(sublvl == 2){
        kentta2 = true;
        }
        if(sublvl == 3){
        kentta3 = true;
        }
        if(sublvl == 4){
        kentta4 = true;
        }
        if(sublvl == 5){
        kentta5 = true;
        }
        if(sublvl == 6){
        kentta6 = true;
        }
        if(sublvl == 7){
        kentta7 = true;    
        }
        if(sublvl == 8){
        kentta8 = true;
        }
        if(sublvl == 9){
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
        if (sublvl == 18)
        {
            kentta18 = true;
        }

    }
    void Start()
    {

        // Writes 1 under Maailma each time this object starts.
        PlayerPrefs.SetInt("Maailma", 1);
        kieli = PlayerPrefs.GetInt("kieli");
        // The value kept is the one from FindObjectOfType on the next line, which searches the
        // whole loaded scene for an active kello, so the clock does not have to sit on this
        // GameObject.
        kello = GetComponent<kello>();
        kello = FindObjectOfType(typeof(kello)) as kello;
        // Loaded once. The silver and bronze checks in OnTriggerExit compare against these values,
        // so a stored grade is not lowered by a weaker trophy.
        city1pokaali = PlayerPrefs.GetInt("city1pokaali");
        city2pokaali = PlayerPrefs.GetInt("city2pokaali");
        city3pokaali = PlayerPrefs.GetInt("city3pokaali");
        city4pokaali = PlayerPrefs.GetInt("city4pokaali");
        city5pokaali = PlayerPrefs.GetInt("city5pokaali");
        city6pokaali = PlayerPrefs.GetInt("city6pokaali");
        city7pokaali = PlayerPrefs.GetInt("city7pokaali");
        city8pokaali = PlayerPrefs.GetInt("city8pokaali");
        city9pokaali = PlayerPrefs.GetInt("city9pokaali");
        city10pokaali = PlayerPrefs.GetInt("city10pokaali");
        city11pokaali = PlayerPrefs.GetInt("city11pokaali");
        city12pokaali = PlayerPrefs.GetInt("city12pokaali");
        city13pokaali = PlayerPrefs.GetInt("city13pokaali");
        city14pokaali = PlayerPrefs.GetInt("city14pokaali");
        city15pokaali = PlayerPrefs.GetInt("city15pokaali");
        city16pokaali = PlayerPrefs.GetInt("city16pokaali");
        city17pokaali = PlayerPrefs.GetInt("city17pokaali");
        city18pokaali = PlayerPrefs.GetInt("city18pokaali");
        
        // Each best time is loaded and copied into its vanhaAika field. For example, a stored
        // city3parasaika of 52.4 gives city3aika = city3vanhaAika = 52.4, and a run of 50.1 then
        // counts as a new record.
        city1aika = PlayerPrefs.GetFloat("city1parasaika");
        city1vanhaAika = city1aika;
        city2aika = PlayerPrefs.GetFloat("city2parasaika");
        city2vanhaAika = city2aika;
        city3aika = PlayerPrefs.GetFloat("city3parasaika");
        city3vanhaAika = city3aika;
        city4aika = PlayerPrefs.GetFloat("city4parasaika");
        city4vanhaAika = city4aika;
        city5aika = PlayerPrefs.GetFloat("city5parasaika");
        city5vanhaAika = city5aika;
        city6aika = PlayerPrefs.GetFloat("city6parasaika");
        city6vanhaAika = city6aika;
        city7aika = PlayerPrefs.GetFloat("city7parasaika");
        city7vanhaAika = city7aika;
        city8aika = PlayerPrefs.GetFloat("city8parasaika");
        city8vanhaAika = city8aika;
        city9aika = PlayerPrefs.GetFloat("city9parasaika");
        city9vanhaAika = city9aika;
        city10aika = PlayerPrefs.GetFloat("city10parasaika");
        city10vanhaAika = city10aika;
        city11aika = PlayerPrefs.GetFloat("city11parasaika");
        city11vanhaAika = city11aika;
        city12aika = PlayerPrefs.GetFloat("city12parasaika");
        city12vanhaAika = city12aika;
        city13aika = PlayerPrefs.GetFloat("city13parasaika");
        city13vanhaAika = city13aika;
        city14aika = PlayerPrefs.GetFloat("city14parasaika");
        city14vanhaAika = city14aika;
        city15aika = PlayerPrefs.GetFloat("city15parasaika");
        city15vanhaAika = city15aika;
        city16aika = PlayerPrefs.GetFloat("city16parasaika");
        city16vanhaAika = city16aika;
        city17aika = PlayerPrefs.GetFloat("city17parasaika");
        city17vanhaAika = city17aika;
        city18aika = PlayerPrefs.GetFloat("city18parasaika");
        city18vanhaAika = city18aika;
    }

    /// <summary>
    /// Invoked only from kellonKirjaus, three seconds after a new best time, so it never runs after
    /// a slower finish. It sets the lähetä flag on the assigned UIHandler and writes a debug log
    /// line.
    /// </summary>
    void pitkäviive()
    {
        UIHandler.lähetä = true;
        Debug.Log("mitäHELVETTIÄ");
    }
    /// <summary>
    /// Runs only on a new best time. It schedules pitkäviive and shows the time with three
    /// decimals: a tt of 45.2 gives "New record  45.200!" in English. ToString uses the current
    /// culture, so the decimal separator can be a comma.
    /// </summary>
    void kellonKirjaus()
    {
        // This is scheduled before the language check, so pitkäviive fires even when kieli matches
        // neither text.
        Invoke("pitkäviive",3);
        if (kieli == 1)
        {
            parasaikasiTXT.text = "Uusi ennätysaika " + kello.tt.ToString("0.000") + "!";
        }

        if (kieli == 2)
        {
            parasaikasiTXT.text = "New record  " + kello.tt.ToString("0.000") + "!";
        }
        
        
    }
    /// <summary>
    /// Unity calls this when another collider leaves this object's trigger, and only a collider
    /// tagged Player counts. The level blocks are separate ifs, so each level whose flag is true
    /// runs its block in turn. Inside a block, the record check runs first, then the level is
    /// marked passed, viive is scheduled and the trophy grade is evaluated.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.transform.tag == "Player" && kentta1)
        { 

        // A run is a new record when it beats the loaded best or when no best exists (0). With a
        // best of 40.0, a tt of 38.5 saves 38.5. With nothing stored, any tt is saved.
        if(kello.tt < city1vanhaAika || city1aika == 0){
        PlayerPrefs.SetFloat("city1parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        // Shows the not-enough message only when a real best exists and the run is slower. With a
        // best of 40.0 and a tt of 41.25, the text lists 41.250 and 40.000. A tt exactly equal to
        // the best matches neither test, so the text keeps its previous content.
        if (kello.tt > city1vanhaAika && city1vanhaAika != 0)
        {
            if (kieli == 1)
            {
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city1aika.ToString("0.000");
            }

            if (kieli == 2)
            {
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city1aika.ToString("0.000");
            }


        }
        
        // Marks level 1 as passed, whatever the time or the trophy.
        PlayerPrefs.SetInt("lapi1city", 1);
        Invoke("viive", 2);
        // Gold writes 3 without comparing, since 3 is the highest grade.
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city1pokaali", 3);
        }

        // Silver writes 2 only when the grade loaded in Start is below 3, so an earlier gold is
        // kept.
        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
            if (city1pokaali < 3)
            {
                PlayerPrefs.SetInt("city1pokaali", 2);
            }
        }

        // Bronze writes 1 only when the loaded grade is below 2. A loaded 2 keeps silver, and a
        // loaded 0 becomes 1.
        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city1pokaali < 2)
          {
              PlayerPrefs.SetInt("city1pokaali", 1);
          }
        }

        // With neither silver nor bronze, the no-trophy panel is shown and no grade is written, so
        // any stored grade is left untouched.
        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 2 follows the level 1 flow with the keys city2parasaika, lapi2city and
        // city2pokaali, compared against the fields city2aika, city2vanhaAika and city2pokaali.
        if (other.transform.tag == "Player" && kentta2)
        { 

        // If the best is still 0 and the run ends at 63.7, then 63.7 is saved and kellonKirjaus
        // shows the new-record text.
        if(kello.tt < city2vanhaAika || city2aika == 0){
        PlayerPrefs.SetFloat("city2parasaika", kello.tt);   
        kellonKirjaus();

        }
        if (kello.tt > city2vanhaAika && city2vanhaAika != 0)
        {
            if (kieli == 1)
            {
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city2aika.ToString("0.000");
            }

            if (kieli == 2)
            {
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city2aika.ToString("0.000");
            }


        }
        PlayerPrefs.SetInt("lapi2city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city2pokaali", 3);
           
        }

        // A loaded grade of 3 makes the inner check fail, so a silver run after an earlier gold
        // only shows the silver panel.
        if (kello.kulta == false && kello.hopea == true)
        {
            UIcitymenuHopea.SetActive(true);
            if (city2pokaali < 3)
            {
                PlayerPrefs.SetInt("city2pokaali", 2);
            }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city2pokaali < 2)
          {
              PlayerPrefs.SetInt("city2pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 3 follows the same flow using the city3 fields and the keys city3parasaika,
        // lapi3city and city3pokaali.
        if (other.transform.tag == "Player" && kentta3)
        { 

        if(kello.tt < city3vanhaAika || city3aika == 0){
        PlayerPrefs.SetFloat("city3parasaika", kello.tt);   
        kellonKirjaus();
        }

        // With a stored best of 52.4, a run of 55.0 is slower, so the message lists 55.000 as the
        // time and 52.400 as the record.
        if (kello.tt > city3vanhaAika && city3vanhaAika != 0)
        {
            if (kieli == 1)
            {
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city3aika.ToString("0.000");
            }

            if (kieli == 2)
            {
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city3aika.ToString("0.000");
            }


        }
        PlayerPrefs.SetInt("lapi3city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city3pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city3pokaali < 3)
          {
              PlayerPrefs.SetInt("city3pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city3pokaali < 2)
          {
              PlayerPrefs.SetInt("city3pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        // Level 4 follows the same flow using the city4 fields and keys.
        if (other.transform.tag == "Player" && kentta4)
        { 

        if(kello.tt < city4vanhaAika || city4aika == 0){
        PlayerPrefs.SetFloat("city4parasaika", kello.tt);   
        kellonKirjaus();
        }
            
        if (kello.tt > city4vanhaAika && city4vanhaAika != 0)
        {
            if (kieli == 1)
            {
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city4aika.ToString("0.000");
            }

            if (kieli == 2)
            {
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city4aika.ToString("0.000");
            }


        }
        PlayerPrefs.SetInt("lapi4city", 1);
        Invoke("viive", 2);
        // A gold run stores 3 under city4pokaali. When the scene next starts, that 3 is loaded
        // into city4pokaali and blocks the silver and bronze writes.
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city4pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city4pokaali < 3)
          {
              PlayerPrefs.SetInt("city4pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city4pokaali < 2)
          {
              PlayerPrefs.SetInt("city4pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
      // Level 5 follows the same flow. Here viive is scheduled before lapi5city is written, but
      // both happen in the same call, so the result is the same.
      if (other.transform.tag == "Player" && kentta5)
        { 

        if(kello.tt < city5vanhaAika || city5aika == 0){
        PlayerPrefs.SetFloat("city5parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        // The language ifs in this block have no braces, so each one covers only the single
        // assignment after it.
        if (kello.tt > city5vanhaAika && city5vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city5aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city5aika.ToString("0.000");
        }
        Invoke("viive", 2);
        PlayerPrefs.SetInt("lapi5city", 1);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city5pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city5pokaali < 3)
          {
              PlayerPrefs.SetInt("city5pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city5pokaali < 2)
          {
              PlayerPrefs.SetInt("city5pokaali", 1);
          }
        }
        
        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
      }

      // Level 6 follows the same flow with the city6 fields and keys, scheduling viive before
      // writing lapi6city.
      if (other.transform.tag == "Player" && kentta6)
        { 

        
        if(kello.tt < city6vanhaAika || city6aika == 0){
        PlayerPrefs.SetFloat("city6parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        if (kello.tt > city6vanhaAika && city6vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city6aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city6aika.ToString("0.000");
        }
        Invoke("viive", 2);
        PlayerPrefs.SetInt("lapi6city", 1);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city6pokaali", 3);
        }

        // A silver run with a loaded grade of 1 passes the inner check and raises city6pokaali to
        // 2.
        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city6pokaali < 3)
          {
              PlayerPrefs.SetInt("city6pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city6pokaali < 2)
          {
              PlayerPrefs.SetInt("city6pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
      }

      // Level 7 follows the same flow with the city7 fields and keys.
      if (other.transform.tag == "Player" && kentta7)
        { 

       
        // The comparison uses city7vanhaAika and the zero test uses city7aika. Both hold the same
        // loaded value, so the two tests agree.
        if(kello.tt < city7vanhaAika || city7aika == 0){
        PlayerPrefs.SetFloat("city7parasaika", kello.tt);   
        kellonKirjaus();
        }

        if (kello.tt > city7vanhaAika && city7vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city7aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city7aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi7city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city7pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city7pokaali < 3)
          {
              PlayerPrefs.SetInt("city7pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city7pokaali < 2)
          {
              PlayerPrefs.SetInt("city7pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
      }

      // Level 8 follows the same flow with the city8 fields and keys.
      if (other.transform.tag == "Player" && kentta8)
        { 

      if(kello.tt < city8vanhaAika || city8aika == 0){
        PlayerPrefs.SetFloat("city8parasaika", kello.tt);   
        kellonKirjaus();
        }

      if (kello.tt > city8vanhaAika && city8vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city8aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city8aika.ToString("0.000");
        }
        // The passed flag is written even when the run sets no record and earns no trophy.
        PlayerPrefs.SetInt("lapi8city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city8pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city8pokaali < 3)
          {
              PlayerPrefs.SetInt("city8pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city8pokaali < 2)
          {
              PlayerPrefs.SetInt("city8pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
      }

      // Level 9 follows the same flow with the city9 fields and keys.
      if (other.transform.tag == "Player" && kentta9)
        { 

        
        if(kello.tt < city9vanhaAika || city9aika == 0){
        PlayerPrefs.SetFloat("city9parasaika", kello.tt);   
        kellonKirjaus();
        }
            
        if (kello.tt > city9vanhaAika && city9vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city9aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city9aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi9city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city9pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city9pokaali < 3)
          {
              PlayerPrefs.SetInt("city9pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city9pokaali < 2)
          {
              PlayerPrefs.SetInt("city9pokaali", 1);
          }
        }

        // When both silver and bronze flags are false, this panel appears and city9pokaali keeps
        // whatever grade it had.
        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
      }
        // Level 10 follows the same flow with the city10 fields and keys.
        if (other.transform.tag == "Player" && kentta10)
        { 

        if(kello.tt < city10vanhaAika || city10aika == 0){
        // The saved value is kello.tt at the moment of exit, the same value kellonKirjaus shows in
        // its text.
        PlayerPrefs.SetFloat("city10parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        if (kello.tt > city10vanhaAika && city10vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city10aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city10aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi10city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city10pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city10pokaali < 3)
          {
              PlayerPrefs.SetInt("city10pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city10pokaali < 2)
          {
              PlayerPrefs.SetInt("city10pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 11 follows the same flow with the city11 fields and keys.
        if (other.transform.tag == "Player" && kentta11)
        { 

        if(kello.tt < city11vanhaAika || city11aika == 0){
        PlayerPrefs.SetFloat("city11parasaika", kello.tt);   
        kellonKirjaus();

        }
        if (kello.tt > city11vanhaAika && city11vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city11aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city11aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi11city", 1);
        Invoke("viive", 2);
        // Gold overwrites city11pokaali with 3 even if that value is already stored.
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city11pokaali", 3);
           
        }

        if (kello.kulta == false && kello.hopea == true)
        {
            UIcitymenuHopea.SetActive(true);
            if (city11pokaali < 3)
            {
                PlayerPrefs.SetInt("city11pokaali", 2);
            }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city11pokaali < 2)
          {
              PlayerPrefs.SetInt("city11pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 12 follows the same flow with the city12 fields and keys.
        if (other.transform.tag == "Player" && kentta12)
        { 

        if(kello.tt < city12vanhaAika || city12aika == 0){
        PlayerPrefs.SetFloat("city12parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        // With a stored best of 30.0 and a tt of 30.001, the run is slower by a thousandth, so the
        // message shows 30.001 against 30.000.
        if (kello.tt > city12vanhaAika && city12vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city12aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city12aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi12city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city12pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city12pokaali < 3)
          {
              PlayerPrefs.SetInt("city12pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city12pokaali < 2)
          {
              PlayerPrefs.SetInt("city12pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 13 follows the same flow with the city13 fields and keys.
        if (other.transform.tag == "Player" && kentta13)
        { 

        if(kello.tt < city13vanhaAika || city13aika == 0){
        PlayerPrefs.SetFloat("city13parasaika", kello.tt);   
        kellonKirjaus();
        }

        if (kello.tt > city13vanhaAika && city13vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city13aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city13aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi13city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city13pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city13pokaali < 3)
          {
              PlayerPrefs.SetInt("city13pokaali", 2);
          }
        }

        // A bronze run with a loaded grade of 0 writes 1. A loaded grade of 1 fails the inner
        // check, so nothing is written.
        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city13pokaali < 2)
          {
              PlayerPrefs.SetInt("city13pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 14 follows the same flow with the city14 fields and keys.
        if (other.transform.tag == "Player" && kentta14)
        { 

        if(kello.tt < city14vanhaAika || city14aika == 0){
        PlayerPrefs.SetFloat("city14parasaika", kello.tt);   
        kellonKirjaus();
        }

        // This test and the new-record test above use the same loaded best, so at most one of them
        // changes the text.
        if (kello.tt > city14vanhaAika && city14vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city14aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city14aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi14city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city14pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city14pokaali < 3)
          {
              PlayerPrefs.SetInt("city14pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city14pokaali < 2)
          {
              PlayerPrefs.SetInt("city14pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 15 follows the same flow with the city15 fields and keys.
        if (other.transform.tag == "Player" && kentta15)
        { 

        if(kello.tt < city15vanhaAika || city15aika == 0){
        PlayerPrefs.SetFloat("city15parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        if (kello.tt > city15vanhaAika && city15vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city15aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city15aika.ToString("0.000");
        }
        // lapi15city is set to 1 on every finish, so repeating the level keeps it at 1.
        PlayerPrefs.SetInt("lapi15city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city15pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city15pokaali < 3)
          {
              PlayerPrefs.SetInt("city15pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city15pokaali < 2)
          {
              PlayerPrefs.SetInt("city15pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 16 follows the same flow with the city16 fields and keys.
        if (other.transform.tag == "Player" && kentta16)
        { 

        // If city16parasaika was never written, the loaded value is 0 and the first finish always
        // counts as a record.
        if(kello.tt < city16vanhaAika || city16aika == 0){
        PlayerPrefs.SetFloat("city16parasaika", kello.tt);   
        kellonKirjaus();
        }

        if (kello.tt > city16vanhaAika && city16vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city16aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city16aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi16city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city16pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city16pokaali < 3)
          {
              PlayerPrefs.SetInt("city16pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city16pokaali < 2)
          {
              PlayerPrefs.SetInt("city16pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 17 follows the same flow with the city17 fields and keys.
        if (other.transform.tag == "Player" && kentta17)
        { 

        if(kello.tt < city17vanhaAika || city17aika == 0){
        PlayerPrefs.SetFloat("city17parasaika", kello.tt);   
        kellonKirjaus();
        }
        
        // The record shown in the message is city17aika, the best loaded in Start, even if an
        // earlier exit in this scene saved a faster time.
        if (kello.tt > city17vanhaAika && city17vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city17aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city17aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi17city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city17pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city17pokaali < 3)
          {
              PlayerPrefs.SetInt("city17pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city17pokaali < 2)
          {
              PlayerPrefs.SetInt("city17pokaali", 1);
          }
        }

        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
        
        
        // Level 18 follows the same flow with the city18 fields and keys. It is the last of the
        // blocks and is reached only when selected_sublvl was 18 or kentta18 was set beforehand.
        if (other.transform.tag == "Player" && kentta18)
        { 

        // Example: a loaded best of 75.0 and a tt of 74.999 save 74.999 and show "Uusi ennätysaika
        // 74.999!" when kieli is 1.
        if(kello.tt < city18vanhaAika || city18aika == 0){
        PlayerPrefs.SetFloat("city18parasaika", kello.tt);   
        kellonKirjaus();
        }

        if (kello.tt > city18vanhaAika && city18vanhaAika != 0)
        {
            if (kieli == 1)
                parasaikasiTXT.text = "Aikasi ei riittänyt uuteen ennätykseen \n             Aikasi " + kello.tt.ToString("0.000") + "\n Ennätysaika " +
                                      city18aika.ToString("0.000");
            if (kieli == 2)
                parasaikasiTXT.text = "Your time wasn´t good enough for new record \n             Time " +
                                      kello.tt.ToString("0.000") + "\n Recordtime " + city18aika.ToString("0.000");
        }
        PlayerPrefs.SetInt("lapi18city", 1);
        Invoke("viive", 2);
        if (kello.kulta)
        {
            UIcitymenuKulta.SetActive(true);
            PlayerPrefs.SetInt("city18pokaali", 3);
        }

        if (kello.kulta == false && kello.hopea == true)
        {
          UIcitymenuHopea.SetActive(true);
          if (city18pokaali < 3)
          {
              PlayerPrefs.SetInt("city18pokaali", 2);
          }
        }

        if (kello.hopea == false && kello.pronssi == true)
        {
          UIcitymenuPronssi.SetActive(true);
          if (city18pokaali < 2)
          {
              PlayerPrefs.SetInt("city18pokaali", 1);
          }
        }

        // This last check closes the block. Because all of the level blocks are plain ifs, the
        // method then returns without any default handling for levels outside 1 to 18.
        if (kello.hopea == false && kello.pronssi == false)
        {
          UIcitymenuEipokaalia.SetActive(true);
        }
        }
    }
    }
