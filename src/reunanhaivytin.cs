/*
 * Fades an edge Image in FixedUpdate, always restoring its RGB from reset so only alpha moves.
 * After 0.6 s, with both fade-in flags off, alpha drops 0.7 per second. himmennys raises alpha
 * 0.15 per second once 0.1 s have passed. erinopeehimmee raises it 0.5 per second and clears
 * himmennys. lopetahimmennyss stops both fade-ins for good but not the fade-out.
 */
using UnityEngine;
using UnityEngine.UI;

public class reunanhaivytin : MonoBehaviour
{
    public Image reuna;
    public Color color;
    public Color reset;
    bool liikutus;
    bool liikutus2;
    public bool himmennys;
    public bool erinopeehimmee;
    bool lopetahimmennys;

    public void lopetahimmennyss()
    {
        lopetahimmennys = true;
    }

    // Start is called before the first frame update
    void Start()
    {
        Invoke("liikutin", 0.6f);
        Invoke("liikutin2", 0.1f);
    }
    void liikutin()
    {
        liikutus = true;

    }
    void liikutin2()
    {
        liikutus2 = true;

    }

    private void FixedUpdate()
    {
        // Nothing clamps alpha in this branch, so it keeps falling below 0 while the condition
        // holds.
        if (himmennys == false && erinopeehimmee == false && liikutus == true)
        {
        color.a -= 0.7f * Time.fixedDeltaTime;
        color.r = reset.r;
        color.b = reset.b;
        color.g = reset.g;
        reuna.color = color;
        }

        if (lopetahimmennys == false)
        {
            if (himmennys == true && color.a <= 1f && liikutus2 == true)
            {

            color.a += 0.15f * Time.fixedDeltaTime;
            color.r = reset.r;
            color.b = reset.b;
            color.g = reset.g;
            reuna.color = color;
            }

            // The check comes before the increment, so alpha can pass 1 slightly: with a 0.02 s
            // step, 0.999 + 0.5 * 0.02 = 1.009.
            if(erinopeehimmee == true && color.a <= 1f)
            {
            himmennys = false;
            color.a += 0.5f * Time.fixedDeltaTime;
            color.r = reset.r;
            color.b = reset.b;
            color.g = reset.g;
            reuna.color = color;
            }
            
           

        }



    }



}
