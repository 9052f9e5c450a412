/*
 * Stores the layout of one level as positions and z-rotations of its pieces, and lays the scene
 * out from them on start. Start pushes the medal time limits and bonus money into the scene's
 * kello and Pistelaskuri and onto six UI texts, then moves every referenced object to its stored
 * position and angle. About 0.1 s later lateStart reads the positions back into the fields.
 * Whenever tööttää is switched on, Update calls haetaan to read them again. The values captured
 * while playing are what the Apustaja text tells the user to copy and paste onto the component
 * after leaving play mode.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// Each movable piece has a GameObject field paired with a stored Vector3, and for arrows and coins
/// a float z-angle as well. The pairs are matched only by name, so adding a piece means adding it
/// to Start, lateStart and haetaan alike.
/// </summary>
public class Desert_kenttäasettelija : MonoBehaviour
{
    /// <summary>
    /// Multiline(10) shows this as a ten-line text box in the inspector. lateStart and Update
    /// rewrite it during play, so it works as step-by-step instructions.
    /// </summary>
    [Multiline(10)] public string Apustaja = " Hei, Laitathan editorin \n playtilaan muokataksesi kenttiä ";
    //playtilaan pääset menemällä ikkunaan Edit\Play Tila \n tai painamalla vain ctrl+P \n sekä sulkemaan ikkunan näppäimistön ctrl+shift+P 
    public bool tööttää;

    /// <summary>
    /// Show the three medal time limits, which Start writes with three decimals.
    /// </summary>
    public UnityEngine.UI.Text StartinKultaTeksti;
    public UnityEngine.UI.Text StartinHopeaTeksti;
    public UnityEngine.UI.Text StartinPronssiTeksti;

    /// <summary>
    /// Show the bonus money for each medal as plain integers.
    /// </summary>
    public UnityEngine.UI.Text StartinKultarahaTeksti;
    public UnityEngine.UI.Text StartinHopearahaTeksti;
    public UnityEngine.UI.Text StartinPronssirahaTeksti;


    /// <summary>
    /// Time limits copied into kello in Start. The defaults rise by one second per medal: 60, 61
    /// and 62.
    /// </summary>
    public float kultaAika = 60f; //kultaraja     
    public float hopeaAika = 61f; //hopearaja     
    public float pronssiAika = 62f; //pronssiraja  
    /// <summary>
    /// Bonus money for each medal, copied into Pistelaskuri in Start.
    /// </summary>
    public int kultabonusraha = 1000; //kulta  
    public int hopeabonusraha = 400; //hopea   
    public int pronssibonusraha = 200; //pronssi  
    
    /// <summary>
    /// Both are filled by FindObjectOfType in Start. The scene must contain one of each, or the
    /// assignments that follow them throw.
    /// </summary>
    private kello kello;
    private Pistelaskuri Pistelaskuri;

    public GameObject kyttayla1; // mikä lähtee 
    public GameObject kyttayla2; // mikä lähtee 
    public GameObject kyttayla3; // mikä lähtee 
    public GameObject kyttayla4; // mikä lähtee 

    public GameObject Lähtökamera1;
    public GameObject Lähtökamera2;
    public GameObject Lähtökamera3;
    public GameObject Lähtökamera4;
    public GameObject Lähtökamera5;
    public GameObject Lähtökamera6;

    public GameObject platta1;
    public GameObject platta2;
    public GameObject platta3;
    public GameObject platta4;
    public GameObject platta5;
    public GameObject platta6;
    public GameObject platta7;
    public GameObject platta8;
    public GameObject platta9;
    public GameObject platta10;
    public GameObject platta11;
    public GameObject platta12;

    public GameObject plattatankki;        // plattatankki on editorissa valmiiksi taaksepäin jota ei käytetä keskeneräisessä 1 kentässä
    public GameObject plattatankki2; 
    public GameObject plattakaanteinen1; 
    public GameObject plattanormi1;  
    public GameObject plattakaanteinen2; 
    public GameObject plattanormi2;    

    public GameObject maali;


    public GameObject kolikkenuoli1;
    public GameObject kolikkenuoli2;
    public GameObject kolikkenuoli3;
    public GameObject kolikkenuoli4;


    public GameObject coin1;
    public GameObject coin2;
    public GameObject coin3;
    public GameObject coin4;
    public GameObject coin5;
    public GameObject coin6;
    public GameObject coin7;
    public GameObject coin8;
    public GameObject coin9;
    public GameObject coin10;
    public GameObject coin11;
    public GameObject coin12;


    public int SpawnIndex;

    /// <summary>
    /// Stored positions: Start applies them, and lateStart and haetaan overwrite them with the
    /// scene's current ones. Before anything has been captured they hold (0,0,0), so Start moves
    /// the matching object to the world origin.
    /// </summary>
    public Vector3 pkyttayla1;  
    public Vector3 pkyttayla2;  
    public Vector3 pkyttayla3;  
    public Vector3 pkyttayla4;  


    public Vector3 pLähtökamera1;  // kamera kohdat kyttäyden eri punkeissa
    public Vector3 pLähtökamera2;  // kamera kohdat kyttäyden eri punkeissa
    public Vector3 pLähtökamera3;  // kamera kohdat kyttäyden eri punkeissa
    public Vector3 pLähtökamera4;  // kamera kohdat kyttäyden eri punkeissa
    public Vector3 pLähtökamera5;  // kamera kohdat kyttäyden eri punkeissa
    public Vector3 pLähtökamera6;  // kamera kohdat kyttäyden eri punkeissa

    /// <summary>
    /// Paired with platta1 to platta12 by number; TilePosition5 belongs to platta5.
    /// </summary>
    public Vector3 TilePosition1; //platat_X
    public Vector3 TilePosition2;  
    public Vector3 TilePosition3;
    public Vector3 TilePosition4;
    public Vector3 TilePosition5;
    public Vector3 TilePosition6;
    public Vector3 TilePosition7;
    public Vector3 TilePosition8;
    public Vector3 TilePosition9;
    public Vector3 TilePosition10;
    public Vector3 TilePosition11;
    public Vector3 TilePosition12;

    public Vector3 pplattatankki;        // plattatankki on editorissa valmiiksi taaksepäin jota ei käytetä keskeneräisessä 1 kentässä
    public Vector3 pplattatankki2; 
    public Vector3 pplattakaanteinen1; 
    public Vector3 pplattanormi1;  
    public Vector3 pplattakaanteinen2;
    public Vector3 pplattanormi2;    

    public Vector3 pmaali;

    /// <summary>
    /// Each arrow and coin also keeps its z Euler angle. Start rebuilds the rotation as (0, 0, z),
    /// so any x or y tilt set in the editor is dropped.
    /// </summary>
    public  Vector3 kolikkenuolip1 ;        // kolikkemäinen viitemerkki kulkureitistä
    public  float kolikkenuoliz1 ; 
    public  Vector3 kolikkenuolip2 ;        
    public  float kolikkenuoliz2 ;
    public  Vector3 kolikkenuolip3 ;    
    public  float kolikkenuoliz3 ;   
    public  Vector3 kolikkenuolip4 ;
    public  float kolikkenuoliz4 ;  

    public  Vector3 CoinPosition1 ;
    public  float CoinZAngle1 ;  
    public  Vector3 CoinPosition2 ;
    public  float CoinZAngle2 ; 
    public  Vector3 CoinPosition3 ;
    public  float CoinZAngle3 ; 
    public  Vector3 CoinPosition4 ;
    public  float CoinZAngle4 ; 
    public  Vector3 CoinPosition5 ;
    public  float CoinZAngle5 ; 
    public  Vector3 CoinPosition6 ;
    public  float CoinZAngle6 ; 
    public  Vector3 CoinPosition7 ;
    public  float CoinZAngle7 ; 
    public  Vector3 CoinPosition8 ;
    public  float CoinZAngle8 ; 
    public  Vector3 CoinPosition9 ;
    public  float CoinZAngle9 ; 
    public  Vector3 CoinPosition10 ;
    public  float CoinZAngle10 ; 
    public  Vector3 CoinPosition11 ;
    public  float CoinZAngle11 ; 
    public  Vector3 CoinPosition12 ;
    public  float CoinZAngle12 ; 

    
    /// <summary>
    /// Runs once, 0.1 s after Start through Invoke, and records where every piece is at that
    /// moment, in the same order as haetaan. Start has just applied the stored values, so this
    /// normally writes back the same positions unless something moved the pieces in between. It
    /// then switches the help text to the next step.
    /// </summary>
    private void lateStart()
    {

        pkyttayla1 = kyttayla1.transform.position;
        pkyttayla2 = kyttayla2.transform.position;
        pkyttayla3 = kyttayla3.transform.position;
        pkyttayla4 = kyttayla4.transform.position;

        pLähtökamera1 = Lähtökamera1.transform.position;
        pLähtökamera2 = Lähtökamera2.transform.position;
        pLähtökamera3 = Lähtökamera3.transform.position;
        pLähtökamera4 = Lähtökamera4.transform.position;
        pLähtökamera5 = Lähtökamera5.transform.position;
        pLähtökamera6 = Lähtökamera6.transform.position;
        
        TilePosition1 = platta1.transform.position;
        TilePosition2 = platta2.transform.position;
        TilePosition3 = platta3.transform.position;
        TilePosition4 = platta4.transform.position;
        TilePosition5 = platta5.transform.position;
        TilePosition6 = platta6.transform.position;
        TilePosition7 = platta7.transform.position;
        TilePosition8 = platta8.transform.position;
        TilePosition9 = platta9.transform.position;
        TilePosition10 = platta10.transform.position;
        TilePosition11 = platta11.transform.position;
        TilePosition12 = platta12.transform.position;

        pplattatankki = plattatankki.transform.position;
        pplattatankki2 = plattatankki2.transform.position;
        pplattakaanteinen1 = plattakaanteinen1.transform.position;
        pplattanormi1 = plattanormi1.transform.position;
        pplattakaanteinen2 = plattakaanteinen2.transform.position;
        pplattanormi2 = plattanormi2.transform.position;

        pmaali = maali.transform.position;

        kolikkenuolip1 = kolikkenuoli1.transform.position;
        kolikkenuolip2 = kolikkenuoli2.transform.position;
        kolikkenuolip3 = kolikkenuoli3.transform.position;
        kolikkenuolip4 = kolikkenuoli4.transform.position;

        CoinPosition1 = coin1.transform.position;
        CoinPosition2 = coin2.transform.position;
        CoinPosition3 = coin3.transform.position;
        CoinPosition4 = coin4.transform.position;
        CoinPosition5 = coin5.transform.position;
        CoinPosition6 = coin6.transform.position;
        CoinPosition7 = coin7.transform.position;
        CoinPosition8 = coin8.transform.position;
        CoinPosition9 = coin9.transform.position;
        CoinPosition10 = coin10.transform.position;
        CoinPosition11 = coin11.transform.position;
        CoinPosition12 = coin12.transform.position;

        // eulerAngles.z comes back in the range 0 to 360, so a rotation of -30 degrees is stored
        // as 330; Start gives the same rotation from either value.
        kolikkenuoliz1 = kolikkenuoli1.transform.eulerAngles.z;
        kolikkenuoliz2 = kolikkenuoli2.transform.eulerAngles.z;
        kolikkenuoliz3 = kolikkenuoli3.transform.eulerAngles.z;
        kolikkenuoliz4 = kolikkenuoli4.transform.eulerAngles.z;

        CoinZAngle1 = coin1.transform.eulerAngles.z;
        CoinZAngle2 = coin2.transform.eulerAngles.z;
        CoinZAngle3 = coin3.transform.eulerAngles.z;
        CoinZAngle4 = coin4.transform.eulerAngles.z;
        CoinZAngle5 = coin5.transform.eulerAngles.z;
        CoinZAngle6 = coin6.transform.eulerAngles.z;
        CoinZAngle7 = coin7.transform.eulerAngles.z;
        CoinZAngle8 = coin8.transform.eulerAngles.z;
        CoinZAngle9 = coin9.transform.eulerAngles.z;
        CoinZAngle10 = coin10.transform.eulerAngles.z;
        CoinZAngle11 = coin11.transform.eulerAngles.z;
        CoinZAngle12 = coin12.transform.eulerAngles.z;
        Apustaja = " Siirrä platat ja kolikot \n omille paikoilleen ja tööttää";
        // Clears any tick made before this first capture, so Update does not capture again
        // straight away.
        tööttää = false;
        
    }

    // Use this for initialization
    public void Start()
    {
        
        // The GetComponent result is replaced at once by the scene-wide search, so the kello found
        // in the scene is the one used; the same holds for Pistelaskuri below.
        kello = GetComponent<kello>();
        kello = FindObjectOfType(typeof(kello)) as kello;
        Pistelaskuri = GetComponent<Pistelaskuri>();
        Pistelaskuri = FindObjectOfType(typeof(Pistelaskuri)) as Pistelaskuri;


        // kello receives the same limits that the texts below display.
        kello.kultaaika = kultaAika;
        kello.hopeaaika = hopeaAika;
        kello.pronssiaika = pronssiAika;
        // ToString("0.000") keeps three decimals, so 60 appears as "60.000" and 61.25 as "61.250".
        StartinKultaTeksti.text =  "" + kultaAika.ToString("0.000");
        StartinHopeaTeksti.text =  "" + hopeaAika.ToString("0.000");
        StartinPronssiTeksti.text =  "" + pronssiAika.ToString("0.000");
        // Concatenating with an empty string turns the int into text, so 1000 shows as "1000".
        StartinKultarahaTeksti.text =  "" + kultabonusraha;
        StartinHopearahaTeksti.text =  "" + hopeabonusraha;
        StartinPronssirahaTeksti.text =  "" + pronssibonusraha;


        // Pistelaskuri gets the same bonus values the texts show.
        Pistelaskuri.kultaraha = kultabonusraha;
        Pistelaskuri.hopearaha = hopeabonusraha;
        Pistelaskuri.pronssiraha = pronssibonusraha;

        // Moves each piece to its stored position, building a new Vector3 from the stored x, y and
        // z.
        kyttayla1.transform.position = new Vector3(pkyttayla1.x, pkyttayla1.y, pkyttayla1.z);
        kyttayla2.transform.position = new Vector3(pkyttayla2.x, pkyttayla2.y, pkyttayla2.z);
        kyttayla3.transform.position = new Vector3(pkyttayla3.x, pkyttayla3.y, pkyttayla3.z);
        kyttayla4.transform.position = new Vector3(pkyttayla4.x, pkyttayla4.y, pkyttayla4.z);

        // The start cameras are placed the same way as the pieces.
        Lähtökamera1.transform.position = new Vector3(pLähtökamera1.x, pLähtökamera1.y, pLähtökamera1.z);
        Lähtökamera2.transform.position = new Vector3(pLähtökamera2.x, pLähtökamera2.y, pLähtökamera2.z);
        Lähtökamera3.transform.position = new Vector3(pLähtökamera3.x, pLähtökamera3.y, pLähtökamera3.z);
        Lähtökamera4.transform.position = new Vector3(pLähtökamera4.x, pLähtökamera4.y, pLähtökamera4.z);
        Lähtökamera5.transform.position = new Vector3(pLähtökamera5.x, pLähtökamera5.y, pLähtökamera5.z);
        Lähtökamera6.transform.position = new Vector3(pLähtökamera6.x, pLähtökamera6.y, pLähtökamera6.z);

        platta1.transform.position = new Vector3(TilePosition1.x, TilePosition1.y, TilePosition1.z);
        platta2.transform.position = new Vector3(TilePosition2.x, TilePosition2.y, TilePosition2.z);
        platta3.transform.position = new Vector3(TilePosition3.x, TilePosition3.y, TilePosition3.z);
        platta4.transform.position = new Vector3(TilePosition4.x, TilePosition4.y, TilePosition4.z);
        platta5.transform.position = new Vector3(TilePosition5.x, TilePosition5.y, TilePosition5.z);
        platta6.transform.position = new Vector3(TilePosition6.x, TilePosition6.y, TilePosition6.z);
        platta7.transform.position = new Vector3(TilePosition7.x, TilePosition7.y, TilePosition7.z);
        platta8.transform.position = new Vector3(TilePosition8.x, TilePosition8.y, TilePosition8.z);
        platta9.transform.position = new Vector3(TilePosition9.x, TilePosition9.y, TilePosition9.z);
        platta10.transform.position = new Vector3(TilePosition10.x, TilePosition10.y, TilePosition10.z);
        platta11.transform.position = new Vector3(TilePosition11.x, TilePosition11.y, TilePosition11.z);
        platta12.transform.position = new Vector3(TilePosition12.x, TilePosition12.y, TilePosition12.z);

        plattatankki.transform.position =  new Vector3(pplattatankki.x, pplattatankki.y, pplattatankki.z);
        plattatankki2.transform.position =  new Vector3(pplattatankki2.x, pplattatankki2.y, pplattatankki2.z);
        plattakaanteinen1.transform.position =  new Vector3(pplattakaanteinen1.x, pplattakaanteinen1.y, pplattakaanteinen1.z);
        plattanormi1.transform.position =  new Vector3(pplattanormi1.x, pplattanormi1.y, pplattanormi1.z);
        plattakaanteinen2.transform.position =  new Vector3(pplattakaanteinen2.x, pplattakaanteinen2.y, pplattakaanteinen2.z);
        plattanormi2.transform.position =  new Vector3(pplattanormi2.x, pplattanormi2.y, pplattanormi2.z);
        
        maali.transform.position = new Vector3(pmaali.x, pmaali.y, pmaali.z);

        // Arrows and coins get both a position and a rotation, and the rotation keeps only the
        // stored z angle.
        kolikkenuoli1.transform.position = new Vector3(kolikkenuolip1.x, kolikkenuolip1.y, kolikkenuolip1.z);
        kolikkenuoli1.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz1 );
        kolikkenuoli2.transform.position = new Vector3(kolikkenuolip2.x, kolikkenuolip2.y, kolikkenuolip2.z);
        kolikkenuoli2.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz2 );
        kolikkenuoli3.transform.position = new Vector3(kolikkenuolip3.x, kolikkenuolip3.y, kolikkenuolip3.z);
        kolikkenuoli3.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz3 );
        kolikkenuoli4.transform.position = new Vector3(kolikkenuolip4.x, kolikkenuolip4.y, kolikkenuolip4.z);
        kolikkenuoli4.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz4 );
    
        coin1.transform.position = new Vector3(CoinPosition1.x, CoinPosition1.y, CoinPosition1.z);
        coin1.transform.eulerAngles = new Vector3(0, 0, CoinZAngle1 );
        coin2.transform.position = new Vector3(CoinPosition2.x, CoinPosition2.y, CoinPosition2.z);
        coin2.transform.eulerAngles = new Vector3(0, 0, CoinZAngle2 );
        coin3.transform.position = new Vector3(CoinPosition3.x, CoinPosition3.y, CoinPosition3.z);
        coin3.transform.eulerAngles = new Vector3(0, 0, CoinZAngle3 );
        coin4.transform.position = new Vector3(CoinPosition4.x, CoinPosition4.y, CoinPosition4.z);
        coin4.transform.eulerAngles = new Vector3(0, 0, CoinZAngle4 );
        coin5.transform.position = new Vector3(CoinPosition5.x, CoinPosition5.y, CoinPosition5.z);
        coin5.transform.eulerAngles = new Vector3(0, 0, CoinZAngle5 );
        coin6.transform.position = new Vector3(CoinPosition6.x, CoinPosition6.y, CoinPosition6.z);
        coin6.transform.eulerAngles = new Vector3(0, 0, CoinZAngle6 );
        coin7.transform.position = new Vector3(CoinPosition7.x, CoinPosition7.y, CoinPosition7.z);
        coin7.transform.eulerAngles = new Vector3(0, 0, CoinZAngle7 );
        coin8.transform.position = new Vector3(CoinPosition8.x, CoinPosition8.y, CoinPosition8.z);
        coin8.transform.eulerAngles = new Vector3(0, 0, CoinZAngle8 );
        coin9.transform.position = new Vector3(CoinPosition9.x, CoinPosition9.y, CoinPosition9.z);
        coin9.transform.eulerAngles = new Vector3(0, 0, CoinZAngle9 );
        coin10.transform.position = new Vector3(CoinPosition10.x, CoinPosition10.y, CoinPosition10.z);
        coin10.transform.eulerAngles = new Vector3(0, 0, CoinZAngle10 );
        coin11.transform.position = new Vector3(CoinPosition11.x, CoinPosition11.y, CoinPosition11.z);
        coin11.transform.eulerAngles = new Vector3(0, 0, CoinZAngle11 );
        coin12.transform.position = new Vector3(CoinPosition12.x, CoinPosition12.y, CoinPosition12.z);
        coin12.transform.eulerAngles = new Vector3(0, 0, CoinZAngle12 );
        // Schedules lateStart 0.1 s later. Invoke finds the method by this string, so the string
        // must match the method name exactly.
        Invoke("lateStart", 0.1f );

    }
    /// <summary>
    /// Captures the current position of every piece and the z angle of every arrow and coin into
    /// the stored fields, the same reads lateStart does.
    /// </summary>
    public void haetaan()
    {
        pkyttayla1 = kyttayla1.transform.position;
        pkyttayla2 = kyttayla2.transform.position;
        pkyttayla3 = kyttayla3.transform.position;
        pkyttayla4 = kyttayla4.transform.position;

        pLähtökamera1 = Lähtökamera1.transform.position;
        pLähtökamera2 = Lähtökamera2.transform.position;
        pLähtökamera3 = Lähtökamera3.transform.position;
        pLähtökamera4 = Lähtökamera4.transform.position;
        pLähtökamera5 = Lähtökamera5.transform.position;
        pLähtökamera6 = Lähtökamera6.transform.position;
        
        TilePosition1 = platta1.transform.position;
        TilePosition2 = platta2.transform.position;
        TilePosition3 = platta3.transform.position;
        TilePosition4 = platta4.transform.position;
        TilePosition5 = platta5.transform.position;
        TilePosition6 = platta6.transform.position;
        TilePosition7 = platta7.transform.position;
        TilePosition8 = platta8.transform.position;
        TilePosition9 = platta9.transform.position;
        TilePosition10 = platta10.transform.position;
        TilePosition11 = platta11.transform.position;
        TilePosition12 = platta12.transform.position;

        pplattatankki = plattatankki.transform.position;
        pplattatankki2 = plattatankki2.transform.position;
        pplattakaanteinen1 = plattakaanteinen1.transform.position;
        pplattanormi1 = plattanormi1.transform.position;
        pplattakaanteinen2 = plattakaanteinen2.transform.position;
        pplattanormi2 = plattanormi2.transform.position;

        pmaali = maali.transform.position;

        kolikkenuolip1 = kolikkenuoli1.transform.position;
        kolikkenuolip2 = kolikkenuoli2.transform.position;
        kolikkenuolip3 = kolikkenuoli3.transform.position;
        kolikkenuolip4 = kolikkenuoli4.transform.position;

        CoinPosition1 = coin1.transform.position;
        CoinPosition2 = coin2.transform.position;
        CoinPosition3 = coin3.transform.position;
        CoinPosition4 = coin4.transform.position;
        CoinPosition5 = coin5.transform.position;
        CoinPosition6 = coin6.transform.position;
        CoinPosition7 = coin7.transform.position;
        CoinPosition8 = coin8.transform.position;
        CoinPosition9 = coin9.transform.position;
        CoinPosition10 = coin10.transform.position;
        CoinPosition11 = coin11.transform.position;
        CoinPosition12 = coin12.transform.position;

        kolikkenuoliz1 = kolikkenuoli1.transform.eulerAngles.z;
        kolikkenuoliz2 = kolikkenuoli2.transform.eulerAngles.z;
        kolikkenuoliz3 = kolikkenuoli3.transform.eulerAngles.z;
        kolikkenuoliz4 = kolikkenuoli4.transform.eulerAngles.z;

        CoinZAngle1 = coin1.transform.eulerAngles.z;
        CoinZAngle2 = coin2.transform.eulerAngles.z;
        CoinZAngle3 = coin3.transform.eulerAngles.z;
        CoinZAngle4 = coin4.transform.eulerAngles.z;
        CoinZAngle5 = coin5.transform.eulerAngles.z;
        CoinZAngle6 = coin6.transform.eulerAngles.z;
        CoinZAngle7 = coin7.transform.eulerAngles.z;
        CoinZAngle8 = coin8.transform.eulerAngles.z;
        CoinZAngle9 = coin9.transform.eulerAngles.z;
        CoinZAngle10 = coin10.transform.eulerAngles.z;
        CoinZAngle11 = coin11.transform.eulerAngles.z;
        CoinZAngle12 = coin12.transform.eulerAngles.z;
        // Resetting the flag ends the capture; without it Update would call haetaan every frame.
        tööttää = false;
    }
    /// <summary>
    /// Polls the flag every frame and does nothing while it is false.
    /// </summary>
    void Update()
    {
        if (tööttää == true)
        {
        // Help text for finishing: copy the component values in play mode, leave play mode and
        // paste them back, so the captured layout outlives the play session.
        Apustaja = " vie hiiri oikeaan nurkkaan \n (Copy Component) ja sulje playtila \n\n Paste Component values ja \n kenttä on valmis";     
        haetaan();
        }
    }
    
}
