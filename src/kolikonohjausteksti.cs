/*
 * Drives a popup text tied to a parent renderer. While that renderer is disabled, the text turns
 * to face the main camera, rises 8 units per second and fades out. Start caches the start position
 * and the original colour, then hides and deactivates the object, so something else must activate
 * it. Each enable schedules a reset three seconds later that deactivates it again.
 */
using UnityEngine;
using TMPro;

public class kolikonohjausteksti : MonoBehaviour
{
    public MeshRenderer parent;
    public MeshRenderer tamaObjecti;
    public TextMeshPro textmesh;
    public float temp;

    public Color color;
    public Color reset;
    Vector3 alkupos;
    Color alkucolor;
    bool kerran;

    void Start()
    {
        textmesh = GetComponent<TextMeshPro>();
        alkupos = transform.localPosition;

        // reset keeps the original RGB; later frames copy it into color so that only alpha
        // changes.
        reset = textmesh.color;
        color.a = 0;
        textmesh.color = color;
        kerran = false;

        gameObject.SetActive(false);

    }
    void OnEnable()
    {
        // Invoke runs once per enable, so every activation lasts three seconds.
        Invoke("suljin", 3.0f);
    }
    void suljin()
    {
        kerran = false;
        color.a = 0;
        textmesh.color = color;
        transform.localPosition = alkupos;
        gameObject.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {
        // While the parent is on screen, the text stays invisible at its start position. Clearing
        // kerran here makes the next disable restart from full alpha.
        if (parent.isVisible == true)
        {
            kerran = false;
            color.a = 0;
            textmesh.color = color;
            transform.localPosition = alkupos;
        }

        if (parent.enabled == false)
        {
            transform.rotation = Camera.main.transform.rotation;
            transform.Translate(Vector3.up * Time.deltaTime * 8, Space.World);
            color.a -= 0.9f * Time.deltaTime;
            color.r = reset.r;
            color.b = reset.b;
            color.g = reset.g;
        }
        // kerran sets alpha to 1 only on the first disabled frame. Afterwards the fade above takes
        // off 0.9 per second, reaching zero after about 1.1 s.
        if (kerran == false && parent.enabled == false)
        {
            color.a = 1;
            kerran = true;
        }

        textmesh.color = color;
        }
}
