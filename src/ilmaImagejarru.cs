/*
 * Shows a spinning, fading UI image while IlmaohjainTrigger.ilmaohjaus and
 * SimpleCarController.imaohjausjarruimagepaalle are both set. Both objects are looked up once in
 * Start, and every Update polls their flags. Alpha only rises after venaa, scheduled 0.3 s ahead,
 * has set venattu. Turning ilmaohjaus off hides the image and zeroes the spin speed. Turning the
 * image flag off hides it and cancels the pending venaa, so the delay restarts. The mirroring
 * around y runs the opposite way from the matching throttle image.
 */
using UnityEngine;
using UnityEngine.UI;


#pragma warning disable


public class ilmaImagejarru : MonoBehaviour
{
    public Image image;
    public Color color;
    public Color reset;
    public float floatti;
    private SimpleCarController SimpleCarController;


    private IlmaohjainTrigger IlmaohjainTrigger;
    public bool venattu;
    public bool vaihto;
    public float rotspeed;
    public float haivytysnopeus = 1f;

    

    // Start is called before the first frame update
    void Start()
    {

       
     SimpleCarController = GetComponent<SimpleCarController>();
        // FindObjectOfType replaces what GetComponent found, so the scene's SimpleCarController is
        // what Update reads.
        SimpleCarController = FindObjectOfType(typeof(SimpleCarController)) as SimpleCarController;

        IlmaohjainTrigger = GetComponent<IlmaohjainTrigger>();
        IlmaohjainTrigger = FindObjectOfType(typeof(IlmaohjainTrigger)) as IlmaohjainTrigger;

    }

    void venaa()
    {
         venattu = true;
    }
    void Update()
    {

        if (IlmaohjainTrigger.ilmaohjaus)
        {
            // Scheduled anew each frame the flag holds, so venattu turns on about 0.3 s after the
            // flag first did.
            Invoke("venaa", 0.3f);
        }
        if (!IlmaohjainTrigger.ilmaohjaus)
        {
            rotspeed = 0;

            color.a = 0f;
            color.r = reset.r;
            color.b = reset.b;
            color.g = reset.g;
            image.color = color;
            
            venattu = false;

        }

        // The image flag off hides the image even when ilmaohjaus is still on.
        if (!SimpleCarController.imaohjausjarruimagepaalle)
        {

            CancelInvoke("venaa");
           
            venattu = false;

            if (color.a >= 0)
            {

                color.a = 0f;
                color.r = reset.r;
                color.b = reset.b;
                color.g = reset.g;
                image.color = color;

              

            }


        }


        if (SimpleCarController.imaohjausjarruimagepaalle &&  IlmaohjainTrigger.ilmaohjaus)
        {
            


            // Used as degrees per frame and raised by 1 per second. For example, 1.5 s in, each
            // frame turns about 1.5 degrees.
            rotspeed = rotspeed + (1.0f * Time.deltaTime);

          

            if (SimpleCarController.KaanteisGravitaatio)
            {
                image.transform.RotateAround(transform.position, transform.forward, rotspeed);

                // Setting localEulerAngles replaces the whole rotation, so this unmirrors the
                // image and also clears the accumulated z spin. An exact 180 is needed to match.
                if (image.transform.localEulerAngles.y == 180)
                {
                    image.rectTransform.localEulerAngles = new Vector3(0, 0, 0);
                }
            }

            if (!SimpleCarController.KaanteisGravitaatio)
            {
                image.transform.RotateAround(transform.position, transform.forward, rotspeed);

                // Without reversed gravity, an unmirrored image is turned to face y 180.
                if (image.transform.localEulerAngles.y == 0f)
                {
                   image.rectTransform.localEulerAngles = new Vector3(0, 180, 0);
                }
            }

            


            

            // Each frame adds haivytysnopeus × deltaTime to alpha; at 1 it takes about 0.5 s to
            // pass 0.5, where the fade stops, at any frame rate.
            if (color.a <= 0.5f && venattu)
            {

                // floatti records alpha as it was before this frame's increase.
                floatti = color.a;

                color.a = color.a + haivytysnopeus * Time.deltaTime;
                color.r = reset.r;
                color.b = reset.b;
                color.g = reset.g;
                image.color = color;

              

                  }

        }




    }





}
