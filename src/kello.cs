using UnityEngine;

/// <summary>
/// Level clock on the finish trigger. Counts tt from the moment the start line's lahto.lahti turns
/// true until the "Player" reaches the finish, then sets Maali and the medal flags.
/// </summary>
public class kello : MonoBehaviour
{
    public float tt;
    public bool kulta;
    public bool hopea;
    public bool pronssi;

    /// <summary>
    /// Medal limits in seconds, set by the level layout script in its Start.
    /// </summary>
    public float kultaaika;
    public float hopeaaika;
    public float pronssiaika;
    public bool Maali;

    private lahto lahto;

    void Start()
    {
        lahto = FindObjectOfType(typeof(lahto)) as lahto;
    }

    void Update()
    {
        if (lahto.lahti && !Maali)
        {
            tt += Time.deltaTime;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.tag == "Player" && !Maali)
        {
            Maali = true;
            // The flags nest: a gold time is also a silver and a bronze time.
            kulta = tt <= kultaaika;
            hopea = tt <= hopeaaika;
            pronssi = tt <= pronssiaika;
        }
    }
}
