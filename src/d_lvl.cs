/*
 * Spawns pooled tile prefabs at tagged placeholder objects as this object comes near them, in six
 * groups that work the same way and never touch each other's data. Start gathers each group's
 * tagged objects sorted by name, caches their transforms and allocates one spawned flag per slot.
 * Every Update finds each group's placeholder nearest to this object, then spawns that group's
 * prefab at the nearest slot and at the slot whose name sorts next, unless it is already flagged.
 * Flags are set on spawn and never cleared, so each slot spawns at most once per run.
 */
using UnityEngine;
using System.Linq;

public class d_lvl : MonoBehaviour
{
    //esilatausten määrä 
    public int edessa_nakyvat = 2;

    /// <summary>
    /// laskuri1 to laskuri6 serve only as fill indices in Start and end equal to each group's length;
    /// lahin1 to lahin6 hold each group's nearest index in Update.
    /// </summary>
    int laskuri1;
    int laskuri2;
    int laskuri3;
    int laskuri4;
    int laskuri5;
    int laskuri6;
    int lahin1;
    int lahin2;
    int lahin3;
    int lahin4;
    int lahin5;
    int lahin6;
    //kaikki
    public GameObject[] Laatta1;
    public GameObject[] Laatta2;
    public GameObject[] Laatta3;
    public GameObject[] Laatta4;
    public GameObject[] Laatta5;
    public GameObject[] Laatta6;
    //kaikki sijanti
    public Transform[] Laatta1_sij;
    public Transform[] Laatta2_sij;
    public Transform[] Laatta3_sij;
    public Transform[] Laatta4_sij;
    public Transform[] Laatta5_sij;
    public Transform[] Laatta6_sij;
    //onko luotu
    public bool[] Laatta1_luodut;
    public bool[] Laatta2_luodut;
    public bool[] Laatta3_luodut;
    public bool[] Laatta4_luodut;
    public bool[] Laatta5_luodut;
    public bool[] Laatta6_luodut;
    //lähin laatta
    public Transform Lahin_laatta1;
    public Transform Lahin_laatta2;
    public Transform Lahin_laatta3;
    public Transform Lahin_laatta4;
    public Transform Lahin_laatta5;
    public Transform Lahin_laatta6;

    //prefabat
    public GameObject Platta1;
    public GameObject Platta2;
    public GameObject Platta3;
    public GameObject Platta4;
    public GameObject Platta5;
    public GameObject Platta6;

    //pelaaja
    public GameObject Pelaaja;

    /// <summary>
    /// Start replaces whatever the Inspector held in the Laatta, _sij and _luodut arrays, so values
    /// set there are lost once play begins; Unity runs Start before the first Update, which needs
    /// these arrays filled.
    /// </summary>
    void Start()
    {
        //laskurit nollaksi
        laskuri1 = 0;
        laskuri2 = 0;
        laskuri3 = 0;
        laskuri4 = 0;
        laskuri5 = 0;
        laskuri6 = 0;
        lahin1 = 0;
        lahin2 = 0;
        lahin3 = 0;
        lahin4 = 0;
        lahin5 = 0;
        lahin6 = 0;

        //etsi taulukko
        Laatta1 = GameObject
        .FindGameObjectsWithTag("laatta1")
        .OrderBy(go => go.name)
        .ToArray();
        // Ordering by name fixes the slot indices that the look-ahead in Update uses: the slot
        // spawned ahead is whichever name sorts next. Names compare as strings, so tile10 sorts
        // before tile2.
        Laatta2 = GameObject
       .FindGameObjectsWithTag("laatta2")
       .OrderBy(go => go.name)
       .ToArray();
        Laatta3 = GameObject
       .FindGameObjectsWithTag("laatta3")
       .OrderBy(go => go.name)
       .ToArray();
        Laatta4 = GameObject
       .FindGameObjectsWithTag("laatta4")
       .OrderBy(go => go.name)
       .ToArray();
        Laatta5 = GameObject
       .FindGameObjectsWithTag("laatta5")
       .OrderBy(go => go.name)
       .ToArray();
        Laatta6 = GameObject
       .FindGameObjectsWithTag("laatta6")
       .OrderBy(go => go.name)
       .ToArray();
        //luo taulukko
        Laatta1_luodut = new bool[Laatta1.Length];
        // Sizing both arrays from the group's length keeps index i of LaattaN, LaattaN_sij and
        // LaattaN_luodut on the same placeholder, which Update relies on when it uses an index
        // found in _sij to read the other two.
        Laatta1_sij = new Transform[Laatta1.Length];
        Laatta2_luodut = new bool[Laatta2.Length];
        Laatta2_sij = new Transform[Laatta2.Length];
        Laatta3_luodut = new bool[Laatta3.Length];
        Laatta3_sij = new Transform[Laatta3.Length];
        Laatta4_luodut = new bool[Laatta4.Length];
        Laatta4_sij = new Transform[Laatta4.Length];
        Laatta5_luodut = new bool[Laatta5.Length];
        Laatta5_sij = new Transform[Laatta5.Length];
        Laatta6_luodut = new bool[Laatta6.Length];
        Laatta6_sij = new Transform[Laatta6.Length];

        //ottaminen laatoilta osoitteiksi
        foreach (var laatta in Laatta1)
        {
            Laatta1_sij[laskuri1] = laatta.transform;
            laskuri1++;
        }
        foreach (var laatta in Laatta2)
        {
            Laatta2_sij[laskuri2] = laatta.transform;
            laskuri2++;
        }
        foreach (var laatta in Laatta3)
        {
            Laatta3_sij[laskuri3] = laatta.transform;
            laskuri3++;
        }
        foreach (var laatta in Laatta4)
        {
            Laatta4_sij[laskuri4] = laatta.transform;
            laskuri4++;
        }
        foreach (var laatta in Laatta5)
        {
            Laatta5_sij[laskuri5] = laatta.transform;
            laskuri5++;
        }
        foreach (var laatta in Laatta6)
        {
            Laatta6_sij[laskuri6] = laatta.transform;
            laskuri6++;
        }
    }
    /// <summary>
    /// Runs the same two steps for each group every frame: find the nearest slot, then spawn it and
    /// the next slot if their flags are clear. Each of the six tags needs at least one object: with
    /// none, the finder returns null, IndexOf gives -1 and reading the flag at index -1 throws.
    /// </summary>
    private void Update()
    {
        //----------lähin
        Lahin_laatta1 = LoytajaSaaPitaa1(Laatta1_sij);
        // IndexOf turns the nearest Transform back into its slot number, which also indexes
        // Laatta1 and Laatta1_luodut.
        lahin1 = System.Array.IndexOf(Laatta1_sij, Lahin_laatta1);
        Lahin_laatta2 = LoytajaSaaPitaa2(Laatta2_sij);
        lahin2 = System.Array.IndexOf(Laatta2_sij, Lahin_laatta2);
        Lahin_laatta3 = LoytajaSaaPitaa3(Laatta3_sij);
        lahin3 = System.Array.IndexOf(Laatta3_sij, Lahin_laatta3);
        Lahin_laatta4 = LoytajaSaaPitaa4(Laatta4_sij);
        lahin4 = System.Array.IndexOf(Laatta4_sij, Lahin_laatta4);
        Lahin_laatta5 = LoytajaSaaPitaa5(Laatta5_sij);
        lahin5 = System.Array.IndexOf(Laatta5_sij, Lahin_laatta5);
        Lahin_laatta6 = LoytajaSaaPitaa6(Laatta6_sij);
        lahin6 = System.Array.IndexOf(Laatta6_sij, Lahin_laatta6);

        //------------luominen

        //laatta 1-----------------------------
        if (!Laatta1_luodut[lahin1])
        {
            // The prefab's transform, the placeholder's position and the identity rotation go to
            // EZ_PoolManager.Spawn; the placeholder's own rotation is not used.
            EZ_Pooling.EZ_PoolManager.Spawn(Platta1.transform, Laatta1[lahin1].transform.position, Quaternion.Euler(0, 0, 0));
            // Never cleared, so coming back to this slot later spawns nothing.
            Laatta1_luodut[lahin1] = true;
        } //esiluominen
        // The length check stops the look-ahead at the last slot: with 5 slots and nearest index
        // 4, 4 + 1 < 5 fails and nothing extra spawns; with nearest index 2, slots 2 and 3 are
        // spawned.
        if (lahin1 + 1 < Laatta1_luodut.Length && !Laatta1_luodut[lahin1 + 1])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta1.transform, Laatta1[lahin1 + 1].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta1_luodut[lahin1 + 1] = true;
        }

        //laatta 2 --------------------
        if (!Laatta2_luodut[lahin2])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta2.transform, Laatta2[lahin2].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta2_luodut[lahin2] = true;
        }//esiluominen
        if (lahin2 + 1 < Laatta2_luodut.Length && !Laatta2_luodut[lahin2 + 1])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta2.transform, Laatta2[lahin2 + 1].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta2_luodut[lahin2 + 1] = true;
        }

        //laatta 3 ---------------
        if (!Laatta3_luodut[lahin3])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta3.transform, Laatta3[lahin3].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta3_luodut[lahin3] = true;
        } //esiluominen
        if (lahin3 + 1 < Laatta3_luodut.Length && !Laatta3_luodut[lahin3 + 1])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta3.transform, Laatta3[lahin3 + 1].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta3_luodut[lahin3 + 1] = true;
        }
        //laatta 4 ---------------
        if (!Laatta4_luodut[lahin4])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta4.transform, Laatta4[lahin4].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta4_luodut[lahin4] = true;
        } //esiluominen
        if (lahin4 + 1 < Laatta4_luodut.Length && !Laatta4_luodut[lahin4 + 1])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta4.transform, Laatta4[lahin4 + 1].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta4_luodut[lahin4 + 1] = true;
        }
        //laatta 5 ----------------
        if (!Laatta5_luodut[lahin5])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta5.transform, Laatta5[lahin5].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta5_luodut[lahin5] = true;
        } //esiluominen
        if (lahin5 + 1 < Laatta5_luodut.Length && !Laatta5_luodut[lahin5 + 1])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta5.transform, Laatta5[lahin5 + 1].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta5_luodut[lahin5 + 1] = true;
        }
        //laatta 6----------------
        if (!Laatta6_luodut[lahin6])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta6.transform, Laatta6[lahin6].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta6_luodut[lahin6] = true;
        } //esiluominen
        if (lahin6 + 1 < Laatta6_luodut.Length && !Laatta6_luodut[lahin6 + 1])
        {
            EZ_Pooling.EZ_PoolManager.Spawn(Platta6.transform, Laatta6[lahin6 + 1].transform.position, Quaternion.Euler(0, 0, 0));
            Laatta6_luodut[lahin6 + 1] = true;
        }
    }
    /// <summary>
    /// Linear scan for the element closest to this object, comparing squared distances, which keeps
    /// the same order without a square root. Because the test is strict, a tie keeps the earlier,
    /// lower-named slot. Example: from (0,0,0), slots at (3,4,0) and (0,6,0) give 25 and 36, so the
    /// first wins. An empty array returns null.
    /// </summary>
    Transform LoytajaSaaPitaa1(Transform[] Laatta1)
    {
        Transform tMin = null;
        // Starting at infinity lets the first element with any finite distance replace the null
        // result.
        float minDist = Mathf.Infinity;
        // Distances are measured from the object this component sits on.
        Vector3 currentPos = transform.position;
        foreach (Transform t in Laatta1)
        {
            float dist = Vector3.SqrMagnitude(t.position - currentPos);
            if (dist < minDist)
            {
                tMin = t;
                minDist = dist;
            }
        }

        return tMin;
    }

    /// <summary>
    /// Same scan as LoytajaSaaPitaa1; the six finders differ only in parameter name, so a change to
    /// one must be repeated in all of them.
    /// </summary>
    Transform LoytajaSaaPitaa2(Transform[] Laatta2)
    {
        Transform tMin = null;
        float minDist = Mathf.Infinity;
        Vector3 currentPos = transform.position;
        foreach (Transform t in Laatta2)
        {
            float dist = Vector3.SqrMagnitude(t.position - currentPos);
            if (dist < minDist)
            {
                tMin = t;
                minDist = dist;
            }
        }

        return tMin;
    }
    Transform LoytajaSaaPitaa3(Transform[] Laatta3)
    {
        Transform tMin = null;
        float minDist = Mathf.Infinity;
        Vector3 currentPos = transform.position;
        foreach (Transform t in Laatta3)
        {
            float dist = Vector3.SqrMagnitude(t.position - currentPos);
            if (dist < minDist)
            {
                tMin = t;
                minDist = dist;
            }
        }

        return tMin;
    }

    Transform LoytajaSaaPitaa4(Transform[] Laatta4)
    {
        Transform tMin = null;
        float minDist = Mathf.Infinity;
        Vector3 currentPos = transform.position;
        foreach (Transform t in Laatta4)
        {
            float dist = Vector3.SqrMagnitude(t.position - currentPos);
            if (dist < minDist)
            {
                tMin = t;
                minDist = dist;
            }
        }

        return tMin;
    }
    Transform LoytajaSaaPitaa5(Transform[] Laatta5)
    {
        Transform tMin = null;
        float minDist = Mathf.Infinity;
        Vector3 currentPos = transform.position;
        foreach (Transform t in Laatta5)
        {
            float dist = Vector3.SqrMagnitude(t.position - currentPos);
            if (dist < minDist)
            {
                tMin = t;
                minDist = dist;
            }
        }

        return tMin;
    }

    /// <summary>
    /// Serves group 6 and follows the same tie and empty-array rules as the other five finders.
    /// </summary>
    Transform LoytajaSaaPitaa6(Transform[] Laatta6)
    {
        Transform tMin = null;
        float minDist = Mathf.Infinity;
        Vector3 currentPos = transform.position;
        foreach (Transform t in Laatta6)
        {
            float dist = Vector3.SqrMagnitude(t.position - currentPos);
            if (dist < minDist)
            {
                tMin = t;
                minDist = dist;
            }
        }

        return tMin;
    }
}
