/*
 * Places nineteen level objects in one of three fixed layouts chosen by k, then copies their
 * positions into public fields every frame. The objects are twelve numbered plattaN pieces, two
 * tank pieces, two kaanteinen/normi pairs and maali. Awake sets only x and y, keeps each object's
 * z and never touches rotation. Update copies each position into its matching field, so those
 * fields show where the objects actually are. A k outside 1 to 3 leaves the scene placement
 * unchanged.
 */
using UnityEngine;

public class CityPlattojenkenttakohtainenasettelija : MonoBehaviour
{
    /// <summary>
    /// Every reference must be assigned. Update reads all nineteen each frame and Awake moves those
    /// in the chosen layout, so an unassigned one raises an exception at its first access.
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
    /// <summary>
    /// maali is moved only by layouts 2 and 3. With k equal to 1 it stays where the scene placed
    /// it, but Update still copies it into pmaali.
    /// </summary>
    public GameObject maali;
    /// <summary>
    /// Layout selector, read once in Awake; changing it later does not move anything.
    /// </summary>
    public int k;
    /// <summary>
    /// Output fields filled by Update. Assigning them has no effect on the objects, and the next
    /// frame overwrites them.
    /// </summary>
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
    /// Runs every frame after Awake, so the first values read already include the chosen layout.
    /// </summary>
    private void Update()
    {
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
    }
    /// <summary>
    /// Awake runs before any Start in the scene, so the objects are already in their layout
    /// positions when other scripts first read them. Each line builds the position from two
    /// constants and the object's own current z, so the depth set in the scene is kept.
    /// </summary>
    void Awake()
    {

        // These are separate ifs rather than else-if, but a single k matches at most one branch.
        if (k == 1) {
            platta1.transform.position = new Vector3(2462f, -51.1f, platta1.transform.position.z);
            platta2.transform.position = new Vector3(2534.1f, 197.8f, platta2.transform.position.z);
            platta3.transform.position = new Vector3(2778.6f, 199f, platta3.transform.position.z);
            platta4.transform.position = new Vector3(2984.9f, -28.6f, platta4.transform.position.z);
            platta5.transform.position = new Vector3(3080.9f, -18.2f, platta5.transform.position.z);
            platta6.transform.position = new Vector3(2694.5f, -25.7f, platta6.transform.position.z);
            platta7.transform.position = new Vector3(2629.9f, -14.3f, platta7.transform.position.z);
            // platta8, platta12 and plattatankki hold the same positions in all three layouts. The
            // remaining objects are what set the layouts apart.
            platta8.transform.position = new Vector3(3098f, 243f, platta8.transform.position.z);
            platta9.transform.position = new Vector3(2547.62f, 113.0000f, platta9.transform.position.z);
            platta10.transform.position = new Vector3(3153.3f, -36.9f, platta10.transform.position.z);
            platta11.transform.position = new Vector3(2549.6f, -35.2f, platta11.transform.position.z);
            platta12.transform.position = new Vector3(2884.6f, 222f, platta12.transform.position.z);            
            plattatankki.transform.position = new Vector3(3010f, 236f, plattatankki.transform.position.z);
            plattatankki2.transform.position = new Vector3(2703.4f, -18.5f, plattatankki2.transform.position.z);
            // plattakaanteinen1 and plattanormi1 get the identical position (2649, 249) in every
            // layout, so the two overlap exactly.
            plattakaanteinen1.transform.position = new Vector3(2649f, 249f, plattakaanteinen1.transform.position.z);
            plattanormi1.transform.position = new Vector3(2649f, 249f, plattanormi1.transform.position.z);
            plattakaanteinen2.transform.position = new Vector3(2747.4f, -58.31f, plattakaanteinen2.transform.position.z);
            plattanormi2.transform.position = new Vector3(2904.5f, -41.3f, plattanormi2.transform.position.z);
        }

        // Layout 2 shares platta2 and platta10 with layout 1. It raises platta11 from y -35.2 to
        // 90.5 at the same x, and it is the first branch that places maali.
        if (k == 2) {
            platta1.transform.position = new Vector3(2469.8f, 86f, platta1.transform.position.z);
            platta2.transform.position = new Vector3(2534.1f, 197.8f, platta2.transform.position.z);
            platta3.transform.position = new Vector3(2531.5f, -55.2f, platta3.transform.position.z);
            platta4.transform.position = new Vector3(2669.5f, -32.9f, platta4.transform.position.z);
            platta5.transform.position = new Vector3(3030.9f, -12.3f, platta5.transform.position.z);
            platta6.transform.position = new Vector3(2808.1f, -16.9f, platta6.transform.position.z);
            platta7.transform.position = new Vector3(2456.45f, -17.03f, platta7.transform.position.z);
            platta8.transform.position = new Vector3(3098f, 243f, platta8.transform.position.z);
            platta9.transform.position = new Vector3(2606.1f, -71.6f, platta9.transform.position.z);
            platta10.transform.position = new Vector3(3153.3f, -36.9f, platta10.transform.position.z);
            platta11.transform.position = new Vector3(2549.6f, 90.5f, platta11.transform.position.z);
            platta12.transform.position = new Vector3(2884.6f, 222f, platta12.transform.position.z);            
            plattatankki.transform.position = new Vector3(3010f, 236f, plattatankki.transform.position.z);
            plattatankki2.transform.position = new Vector3(2754.2f, -17f, plattatankki2.transform.position.z);
            plattakaanteinen1.transform.position = new Vector3(2649f, 249f, plattakaanteinen1.transform.position.z);
            plattanormi1.transform.position = new Vector3(2649f, 249f, plattanormi1.transform.position.z);
            plattakaanteinen2.transform.position = new Vector3(2747.4f, -58.31f, plattakaanteinen2.transform.position.z);
            plattanormi2.transform.position = new Vector3(2958.1f, -42.8f, plattanormi2.transform.position.z);
            maali.transform.position = new Vector3(3058.5f, -10.87f, maali.transform.position.z);
        }

        // Layout 3 moves platta1 to x 3127.6, its rightmost position in any layout. It also places
        // maali at (3142.4, -0.19), farther right than the 3058.5 of layout 2.
        if (k == 3)
        {
            platta1.transform.position = new Vector3(3127.6f, -34.1f, platta1.transform.position.z);
            platta2.transform.position = new Vector3(2453f, -51.1f, platta2.transform.position.z);
            platta3.transform.position = new Vector3(2754.7f, -50f, platta3.transform.position.z);
            platta4.transform.position = new Vector3(2669.5f, 84f, platta4.transform.position.z);
            platta5.transform.position = new Vector3(3030.9f, -12.3f, platta5.transform.position.z);
            platta6.transform.position = new Vector3(2808.1f, 109f, platta6.transform.position.z);
            platta7.transform.position = new Vector3(2953f, -5.9f, platta7.transform.position.z);
            platta8.transform.position = new Vector3(3098, 243f, platta8.transform.position.z);
            platta9.transform.position = new Vector3(2617.8f, -75.4f, platta9.transform.position.z);
            platta10.transform.position = new Vector3(3124f, 178f, platta10.transform.position.z);
            platta11.transform.position = new Vector3(2549.6f, 90.5f, platta11.transform.position.z);
            platta12.transform.position = new Vector3(2884.6f, 222f, platta12.transform.position.z);            
            plattatankki.transform.position = new Vector3(3010f, 236f, plattatankki.transform.position.z);
            plattatankki2.transform.position = new Vector3(2735.8f, -17.9f, plattatankki2.transform.position.z);
            plattakaanteinen1.transform.position = new Vector3(2649f, 249f, plattakaanteinen1.transform.position.z);
            plattanormi1.transform.position = new Vector3(2649f, 249f, plattanormi1.transform.position.z);
            // plattakaanteinen2 keeps (2747.4, -58.31) in layouts 1 and 2 and moves only in this
            // layout.
            plattakaanteinen2.transform.position = new Vector3(2545.2f, -52.1f, plattakaanteinen2.transform.position.z);
            plattanormi2.transform.position = new Vector3(2674.3f, -50.7f, plattanormi2.transform.position.z);
            maali.transform.position = new Vector3(3142.4f, -0.19f, maali.transform.position.z);
        }
    }
}
