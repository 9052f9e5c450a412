/*
 * Spawns a Sateenkaari prefab at the world position of the second touch on the frame that touch
 * begins. Touches in a bottom-left region relative to the camera are skipped. Nothing happens with
 * fewer than two touches.
 */
using UnityEngine;

public class Sateenkaaricontroller : MonoBehaviour
{
    Vector3 curre;
    public GameObject Sateenkaari;
    public bool kosketus, Piirto;
    public Vector2 Piirronesto;
    public float poistox, poistoy;

    // Start is called before the first frame update
    void Awake()
    {
        Piirto = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount < 2)
        {
            return;
        }

        curre = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, Camera.main.transform.position.z * -1));

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(1).phase == TouchPhase.Began)
            {
                // The offsets are measured from the camera centre in world units and are kept in
                // public fields, so they can be seen in the Inspector.
                poistox = curre.x - Camera.main.transform.position.x;
                poistoy = curre.y - Camera.main.transform.position.y;

                kosketus = true;

                // Both offsets must be below their limits to block a spawn. For example, x = -20
                // and y = -18 spawns nothing, while x = -20 and y = -10 still spawns.
                if (poistox < -19 && poistoy < -17)
                {
                    kosketus = false;
                }

                if (kosketus == true)
                {
                    Instantiate(Sateenkaari, curre, Quaternion.identity);
                }

            }
        }
    }
}
