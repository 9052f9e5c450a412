/*
 * Moves its object to follow the first touch in world space. When that touch ends, it removes this
 * component rather than the object, which leaves the object where it was last placed.
 */
using UnityEngine;

public class Sateenkaari2 : MonoBehaviour
{
    Vector3 curre;

    bool aa = true;

    // Update is called once per frame
    void Update()


    {
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended)
        {
            Destroy(this);
        }





        if (Input.touchCount > 0)
        {


            if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase == TouchPhase.Stationary)
            {
                // The depth passed is the negated camera z. For example, a camera at z = -10 gives
                // a depth of 10, which puts the point on the z = 0 plane when the camera looks
                // along +z.
                curre = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, Camera.main.transform.position.z * -1));





                aa = true;



                if (aa == true)
                {
                    transform.position = new Vector3(curre.x, curre.y, curre.z);
                    if (Input.GetTouch(0).phase == TouchPhase.Ended)
                    {
                        Destroy(this);
                    }
                }

            }

        }
    }
}
