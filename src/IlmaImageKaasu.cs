/*
 * Fades in and spins a UI image while two flags on other scene objects are both set, and hides it
 * when either clears. Start finds the shared SimpleCarController and IlmaohjainTrigger. Update
 * then reads their flags every frame. While ilmaohjaus holds, venaa is scheduled, and alpha only
 * starts rising once it has set venattu 0.3 s later. Clearing either flag zeroes alpha and
 * venattu. Clearing ilmaohjaus also resets the spin speed, and clearing imaohjauskaasuimagepaalle
 * cancels any pending venaa.
 */
using System;
using UnityEngine.UI;
using UnityEngine;

using Random = UnityEngine.Random;
#pragma warning disable










public class IlmaImageKaasu : MonoBehaviour
{
    public Image image;
    public Color color;
    public Color reset;
    public float floatti;
    private SimpleCarController SimpleCarController;



    private IlmaohjainTrigger IlmaohjainTrigger;

    public bool venattu;
    public float rotspeed;
    public float haivytysnopeus = 1f;

    

    // Start is called before the first frame update
    void Start()
    {

     

       SimpleCarController = GetComponent<SimpleCarController>();
        // The GetComponent result is overwritten, so the field holds the SimpleCarController that
        // FindObjectOfType returns from the scene.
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
            // This is scheduled again on every frame the flag holds. The earliest call sets
            // venattu about 0.3 s after the flag turned on.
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

        // This runs whenever the image flag is off, even while ilmaohjaus is still on, so the
        // image stays invisible then.
        if (!SimpleCarController.imaohjauskaasuimagepaalle)
        {

            CancelInvoke("venaa");



           


            venattu = false;

            // This holds for any non-negative alpha, which covers every value the code itself
            // assigns.
            if (color.a >= 0)
            {

                color.a = 0f;
                color.r = reset.r;
                color.b = reset.b;
                color.g = reset.g;
                image.color = color;

               

            }


        }


        if (SimpleCarController.imaohjauskaasuimagepaalle &&  IlmaohjainTrigger.ilmaohjaus)
        {


          
            // The spin speed grows by 1 per second of active time and is used as degrees per
            // frame. For example, after 2 s each frame turns the image about 2 degrees.
            rotspeed = rotspeed + (1.0f * Time.deltaTime);


          

            if (SimpleCarController.KaanteisGravitaatio)
            {
                image.transform.RotateAround(transform.position, transform.forward, rotspeed);

                // Assigning localEulerAngles replaces the whole rotation. This mirrors the image
                // to y 180 and also drops the z spin added by RotateAround. Only an exact 0
                // matches.
                if (image.transform.localEulerAngles.y == 0)
                {
                    image.rectTransform.localEulerAngles = new Vector3(0, 180, 0);
                }
            }

            if (!SimpleCarController.KaanteisGravitaatio)
            {
                image.transform.RotateAround(transform.position, transform.forward, rotspeed);

                if (image.transform.localEulerAngles.y == 180)
                {
                    image.rectTransform.localEulerAngles = new Vector3(0, 0, 0);
                }
            }

            Invoke("venaa", 0.3f);



            // Alpha rises by haivytysnopeus × deltaTime per frame until it passes 0.5, e.g.
            // in about 0.5 s at 1.
            if (color.a <= 0.5f && venattu)
            {

                // floatti keeps the alpha from before this frame's step.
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
