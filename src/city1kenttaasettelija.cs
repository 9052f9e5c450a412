/*
 * Lets a level's layout be arranged in play mode and kept in the scene, and hands the level's
 * medal times and bonus money to the shared timer and scorer. Serialized Vector3 and float fields
 * hold a saved world position for every listed object, plus a z angle for each arrow and coin.
 * Start pushes the times and money out, fills the UI texts and moves every object onto its saved
 * values. 0.1 s later, lateStart reads the scene back into those same fields. Setting tööttää
 * makes Update call haetaan once, copying the current scene into the fields so Copy Component and
 * Paste Component Values can carry them out of play mode.
 */
using UnityEngine.UI;
using UnityEngine;

public class city1kenttaasettelija : MonoBehaviour
{
    /// <summary>
    /// Shown as a multi-line box in the inspector. The code rewrites it in lateStart and while
    /// tööttää is set, so it serves as step-by-step instructions for the editing workflow, not as
    /// game data.
    /// </summary>
    [Multiline(10)]
    public string Apustaja = " Hei, Laitathan editorin \n playtilaan muokataksesi kenttiä ";


    /// <summary>
    /// Inspector switch: while it is true, Update refreshes the saved fields from the scene through
    /// haetaan. haetaan then sets it back to false, so one tick gives one snapshot.
    /// </summary>
    public bool tööttää;




    /// <summary>
    /// Filled once in Start: the times with three decimals, the money amounts as plain integers.
    /// </summary>
    public Text StartinKultaTeksti;
    public Text StartinHopeaTeksti;
    public Text StartinPronssiTeksti;



    public Text StartinKultarahaTeksti;
    public Text StartinHopearahaTeksti;
    public Text StartinPronssirahaTeksti;


    /// <summary>
    /// Medal time limits, copied into kello in Start; the defaults are gold 60, silver 61 and
    /// bronze 62. Changing them later has no effect on kello until Start runs again.
    /// </summary>
    public float kultaAika = 60;
    public float hopeaAika = 61;
    public float pronssiAika = 62;

    /// <summary>
    /// Bonus amounts per medal, copied into Pistelaskuri in Start and shown next to the times.
    /// </summary>
    public int kultabonusraha = 1000;
    public int hopeabonusraha = 400;
    public int pronssibonusraha = 200;



    /// <summary>
    /// Every object from here to coin12 must be assigned. Start, lateStart and haetaan use each one
    /// directly, and an unassigned slot throws at its line and stops the rest of that method.
    /// </summary>
    public GameObject kyttayla1;
    public GameObject kyttayla2;
    public GameObject kyttayla3;
    public GameObject kyttayla4;

    public GameObject Lähtökamera1;
    public GameObject Lähtökamera2;
    public GameObject Lähtökamera3;
    public GameObject Lähtökamera4;
    public GameObject Lähtökamera5;
    public GameObject Lähtökamera6;

    /// <summary>
    /// Like kyttayla and Lähtökamera, platta1 through plattanormi2 and maali are saved and restored
    /// by position only. Their rotation is neither stored nor reset.
    /// </summary>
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
    public GameObject plattatankki;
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

    /// <summary>
    /// coin1 to coin12 pair by number with c10p1/z1 to c10p12/z12.
    /// </summary>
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



    /// <summary>
    /// Looked up in Start and only written to; this script never reads values back from them.
    /// </summary>
    private kello kello;
    private Pistelaskuri Pistelaskuri;







    public int k;

    /// <summary>
    /// Saved layout, one world position per object above, matched by name (p1 to platta1, c10p1 to
    /// coin1 and so on). Being serialized, values pasted in edit mode survive into the next run,
    /// where Start applies them. Left at the default zero, they place their object at the world
    /// origin.
    /// </summary>
    public Vector3 pkyttayla1;
    public Vector3 pkyttayla2;
    public Vector3 pkyttayla3;
    public Vector3 pkyttayla4;

    public Vector3 pLähtökamera1;
    public Vector3 pLähtökamera2;
    public Vector3 pLähtökamera3;
    public Vector3 pLähtökamera4;
    public Vector3 pLähtökamera5;
    public Vector3 pLähtökamera6;

    public Vector3 p1;
    public Vector3 p2;
    public Vector3 p3;
    public Vector3 p4;
    public Vector3 p5;
    public Vector3 p6;
    public Vector3 p7;
    public Vector3 p8;
    public Vector3 p9;
    public Vector3 p10;
    public Vector3 p11;
    public Vector3 p12;

    public Vector3 pplattatankki;
    public Vector3 pplattatankki2;
    public Vector3 pplattakaanteinen1;
    public Vector3 pplattanormi1;
    public Vector3 pplattakaanteinen2;
    public Vector3 pplattanormi2;
    public Vector3 pmaali;

    /// <summary>
    /// Each arrow and coin also keeps its z angle. x and y are not stored and are forced to 0 when
    /// Start restores the rotation.
    /// </summary>
    public Vector3 kolikkenuolip1;
    public float kolikkenuoliz1;
    public Vector3 kolikkenuolip2;
    public float kolikkenuoliz2;
    public Vector3 kolikkenuolip3;
    public float kolikkenuoliz3;
    public Vector3 kolikkenuolip4;
    public float kolikkenuoliz4;

    public Vector3 c10p1;
    public float z1;
    public Vector3 c10p2;
    public float z2;
    public Vector3 c10p3;
    public float z3;
    public Vector3 c10p4;
    public float z4;
    public Vector3 c10p5;
    public float z5;
    public Vector3 c10p6;
    public float z6;
    public Vector3 c10p7;
    public float z7;
    public Vector3 c10p8;
    public float z8;
    public Vector3 c10p9;
    public float z9;
    public Vector3 c10p10;
    public float z10;
    public Vector3 c10p11;
    public float z11;
    public Vector3 c10p12;
    public float z12;


    /// <summary>
    /// Runs 0.1 s after Start through Invoke by name, so renaming it breaks the call with no
    /// compile error. It records the layout as it stands then, making the fields match the scene
    /// after Start's placement, then switches the instruction text and clears tööttää.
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
        p1 = platta1.transform.position;
        p2 = platta2.transform.position;
        p3 = platta3.transform.position;
        p4 = platta4.transform.position;
        p5 = platta5.transform.position;
        p6 = platta6.transform.position;
        p7 = platta7.transform.position;
        p8 = platta8.transform.position;
        p9 = platta9.transform.position;
        p10 = platta10.transform.position;
        p11 = platta11.transform.position;
        p12 = platta12.transform.position;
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
        c10p1 = coin1.transform.position;
        c10p2 = coin2.transform.position;
        c10p3 = coin3.transform.position;
        c10p4 = coin4.transform.position;
        c10p5 = coin5.transform.position;
        c10p6 = coin6.transform.position;
        c10p7 = coin7.transform.position;
        c10p8 = coin8.transform.position;
        c10p9 = coin9.transform.position;
        c10p10 = coin10.transform.position;
        c10p11 = coin11.transform.position;
        c10p12 = coin12.transform.position;
        // Only the z Euler component is read. Unity reports it in the range 0 to 360, so an arrow
        // rotated to -30 is stored as 330, which restores the same orientation.
        kolikkenuoliz1 = kolikkenuoli1.transform.eulerAngles.z;
        kolikkenuoliz2 = kolikkenuoli2.transform.eulerAngles.z;
        kolikkenuoliz3 = kolikkenuoli3.transform.eulerAngles.z;
        kolikkenuoliz4 = kolikkenuoli4.transform.eulerAngles.z;
        z1 = coin1.transform.eulerAngles.z;
        z2 = coin2.transform.eulerAngles.z;
        z3 = coin3.transform.eulerAngles.z;
        z4 = coin4.transform.eulerAngles.z;
        z5 = coin5.transform.eulerAngles.z;
        z6 = coin6.transform.eulerAngles.z;
        z7 = coin7.transform.eulerAngles.z;
        z8 = coin8.transform.eulerAngles.z;
        z9 = coin9.transform.eulerAngles.z;
        z10 = coin10.transform.eulerAngles.z;
        z11 = coin11.transform.eulerAngles.z;
        z12 = coin12.transform.eulerAngles.z;
        Apustaja = " Siirrä platat ja kolikot \n omille paikoilleen ja tööttää";
        tööttää = false;
    }
    // Use this for initialization
    public void Start()
    {



        // Needs a kello and a Pistelaskuri somewhere in the scene. The FindObjectOfType result
        // replaces the GetComponent one, and a null result throws at the first field assignment
        // below it.
        kello = GetComponent<kello>();
        kello = FindObjectOfType(typeof(kello)) as kello;
        kello.kultaaika = kultaAika;
        kello.hopeaaika = hopeaAika;
        kello.pronssiaika = pronssiAika;

        Pistelaskuri = GetComponent<Pistelaskuri>();
        Pistelaskuri = FindObjectOfType(typeof(Pistelaskuri)) as Pistelaskuri;

        // The "0.000" format gives three decimals, so 60 becomes "60.000" and 61.5 becomes
        // "61.500". The decimal mark follows the current culture.
        StartinKultaTeksti.text = "" + kultaAika.ToString("0.000");
        StartinHopeaTeksti.text = "" + hopeaAika.ToString("0.000");
        StartinPronssiTeksti.text = "" + pronssiAika.ToString("0.000");

        StartinKultarahaTeksti.text = "" + kultabonusraha;
        StartinHopearahaTeksti.text = "" + hopeabonusraha;
        StartinPronssirahaTeksti.text = "" + pronssibonusraha;


        // Pistelaskuri receives the money only here. The Text fields above are display copies and
        // are not read back.
        Pistelaskuri.kultaraha = kultabonusraha;
        Pistelaskuri.hopearaha = hopeabonusraha;
        Pistelaskuri.pronssiraha = pronssibonusraha;



        // Applies the saved layout. Positions are world-space, so a child object lands on the
        // saved world point wherever its parent is.
        kyttayla1.transform.position = new Vector3(pkyttayla1.x, pkyttayla1.y, pkyttayla1.z);
        kyttayla2.transform.position = new Vector3(pkyttayla2.x, pkyttayla2.y, pkyttayla2.z);
        kyttayla3.transform.position = new Vector3(pkyttayla3.x, pkyttayla3.y, pkyttayla3.z);
        kyttayla4.transform.position = new Vector3(pkyttayla4.x, pkyttayla4.y, pkyttayla4.z);

        Lähtökamera1.transform.position = new Vector3(pLähtökamera1.x, pLähtökamera1.y, pLähtökamera1.z);
        Lähtökamera2.transform.position = new Vector3(pLähtökamera2.x, pLähtökamera2.y, pLähtökamera2.z);
        Lähtökamera3.transform.position = new Vector3(pLähtökamera3.x, pLähtökamera3.y, pLähtökamera3.z);
        Lähtökamera4.transform.position = new Vector3(pLähtökamera4.x, pLähtökamera4.y, pLähtökamera4.z);
        Lähtökamera5.transform.position = new Vector3(pLähtökamera5.x, pLähtökamera5.y, pLähtökamera5.z);
        Lähtökamera6.transform.position = new Vector3(pLähtökamera6.x, pLähtökamera6.y, pLähtökamera6.z);

        platta1.transform.position = new Vector3(p1.x, p1.y, p1.z);
        platta2.transform.position = new Vector3(p2.x, p2.y, p2.z);
        platta3.transform.position = new Vector3(p3.x, p3.y, p3.z);
        platta4.transform.position = new Vector3(p4.x, p4.y, p4.z);
        platta5.transform.position = new Vector3(p5.x, p5.y, p5.z);
        platta6.transform.position = new Vector3(p6.x, p6.y, p6.z);
        platta7.transform.position = new Vector3(p7.x, p7.y, p7.z);
        platta8.transform.position = new Vector3(p8.x, p8.y, p8.z);
        platta9.transform.position = new Vector3(p9.x, p9.y, p9.z);
        platta10.transform.position = new Vector3(p10.x, p10.y, p10.z);
        platta11.transform.position = new Vector3(p11.x, p11.y, p11.z);
        platta12.transform.position = new Vector3(p12.x, p12.y, p12.z);
        plattatankki.transform.position = new Vector3(pplattatankki.x, pplattatankki.y, pplattatankki.z);
        plattatankki2.transform.position = new Vector3(pplattatankki2.x, pplattatankki2.y, pplattatankki2.z);
        plattakaanteinen1.transform.position = new Vector3(pplattakaanteinen1.x, pplattakaanteinen1.y, pplattakaanteinen1.z);
        plattanormi1.transform.position = new Vector3(pplattanormi1.x, pplattanormi1.y, pplattanormi1.z);
        plattakaanteinen2.transform.position = new Vector3(pplattakaanteinen2.x, pplattakaanteinen2.y, pplattakaanteinen2.z);
        plattanormi2.transform.position = new Vector3(pplattanormi2.x, pplattanormi2.y, pplattanormi2.z);
        maali.transform.position = new Vector3(pmaali.x, pmaali.y, pmaali.z);
        kolikkenuoli1.transform.position = new Vector3(kolikkenuolip1.x, kolikkenuolip1.y, kolikkenuolip1.z);
        // The rotation is rebuilt from z alone, so any x or y tilt set on an arrow or coin in the
        // scene is cleared here.
        kolikkenuoli1.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz1);
        kolikkenuoli2.transform.position = new Vector3(kolikkenuolip2.x, kolikkenuolip2.y, kolikkenuolip2.z);
        kolikkenuoli2.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz2);
        kolikkenuoli3.transform.position = new Vector3(kolikkenuolip3.x, kolikkenuolip3.y, kolikkenuolip3.z);
        kolikkenuoli3.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz3);
        kolikkenuoli4.transform.position = new Vector3(kolikkenuolip4.x, kolikkenuolip4.y, kolikkenuolip4.z);
        kolikkenuoli4.transform.eulerAngles = new Vector3(0, 0, kolikkenuoliz4);
        coin1.transform.position = new Vector3(c10p1.x, c10p1.y, c10p1.z);
        coin1.transform.eulerAngles = new Vector3(0, 0, z1);
        coin2.transform.position = new Vector3(c10p2.x, c10p2.y, c10p2.z);
        coin2.transform.eulerAngles = new Vector3(0, 0, z2);
        coin3.transform.position = new Vector3(c10p3.x, c10p3.y, c10p3.z);
        coin3.transform.eulerAngles = new Vector3(0, 0, z3);
        coin4.transform.position = new Vector3(c10p4.x, c10p4.y, c10p4.z);
        coin4.transform.eulerAngles = new Vector3(0, 0, z4);
        coin5.transform.position = new Vector3(c10p5.x, c10p5.y, c10p5.z);
        coin5.transform.eulerAngles = new Vector3(0, 0, z5);
        coin6.transform.position = new Vector3(c10p6.x, c10p6.y, c10p6.z);
        coin6.transform.eulerAngles = new Vector3(0, 0, z6);
        coin7.transform.position = new Vector3(c10p7.x, c10p7.y, c10p7.z);
        coin7.transform.eulerAngles = new Vector3(0, 0, z7);
        coin8.transform.position = new Vector3(c10p8.x, c10p8.y, c10p8.z);
        coin8.transform.eulerAngles = new Vector3(0, 0, z8);
        coin9.transform.position = new Vector3(c10p9.x, c10p9.y, c10p9.z);
        coin9.transform.eulerAngles = new Vector3(0, 0, z9);
        coin10.transform.position = new Vector3(c10p10.x, c10p10.y, c10p10.z);
        coin10.transform.eulerAngles = new Vector3(0, 0, z10);
        coin11.transform.position = new Vector3(c10p11.x, c10p11.y, c10p11.z);
        coin11.transform.eulerAngles = new Vector3(0, 0, z11);
        coin12.transform.position = new Vector3(c10p12.x, c10p12.y, c10p12.z);
        coin12.transform.eulerAngles = new Vector3(0, 0, z12);
        // The snapshot is delayed rather than taken here. By then the placement above is in the
        // scene, so lateStart reads back these restored values plus any movement during the 0.1 s.
        Invoke("lateStart", .1f);
    }

    /// <summary>
    /// Same capture as lateStart, but it leaves the instruction text alone. Update calls it when
    /// tööttää is set, and being public, other code may call it too.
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
        p1 = platta1.transform.position;
        p2 = platta2.transform.position;
        p3 = platta3.transform.position;
        p4 = platta4.transform.position;
        p5 = platta5.transform.position;
        p6 = platta6.transform.position;
        p7 = platta7.transform.position;
        p8 = platta8.transform.position;
        p9 = platta9.transform.position;
        p10 = platta10.transform.position;
        p11 = platta11.transform.position;
        p12 = platta12.transform.position;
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
        c10p1 = coin1.transform.position;
        c10p2 = coin2.transform.position;
        c10p3 = coin3.transform.position;
        c10p4 = coin4.transform.position;
        c10p5 = coin5.transform.position;
        c10p6 = coin6.transform.position;
        c10p7 = coin7.transform.position;
        c10p8 = coin8.transform.position;
        c10p9 = coin9.transform.position;
        c10p10 = coin10.transform.position;
        c10p11 = coin11.transform.position;
        c10p12 = coin12.transform.position;
        kolikkenuoliz1 = kolikkenuoli1.transform.eulerAngles.z;
        kolikkenuoliz2 = kolikkenuoli2.transform.eulerAngles.z;
        kolikkenuoliz3 = kolikkenuoli3.transform.eulerAngles.z;
        kolikkenuoliz4 = kolikkenuoli4.transform.eulerAngles.z;
        z1 = coin1.transform.eulerAngles.z;
        z2 = coin2.transform.eulerAngles.z;
        z3 = coin3.transform.eulerAngles.z;
        z4 = coin4.transform.eulerAngles.z;
        z5 = coin5.transform.eulerAngles.z;
        z6 = coin6.transform.eulerAngles.z;
        z7 = coin7.transform.eulerAngles.z;
        z8 = coin8.transform.eulerAngles.z;
        z9 = coin9.transform.eulerAngles.z;
        z10 = coin10.transform.eulerAngles.z;
        z11 = coin11.transform.eulerAngles.z;
        z12 = coin12.transform.eulerAngles.z;
        // Clearing the flag ends the capture after one frame. Later moves are not picked up until
        // tööttää is set again.
        tööttää = false;
    }


    // Update is called once per frame
    private void Update()
    {


        // Checked every frame. Because haetaan clears the flag, the body runs once each time the
        // flag is set from the inspector.
        if (tööttää)
        {
            // Names the Unity steps that carry the captured fields out of play mode, which
            // otherwise reverts them: Copy Component now, then Paste Component Values after
            // stopping.
            Apustaja = " vie hiiri oikeaan nurkkaan \n (Copy Component) ja sulje playtila \n\n Paste Component values ja \n kenttä on valmis";
            haetaan();
        }
    }

}
