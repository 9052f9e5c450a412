/*
 * Mirrors the arrow keys on two on-screen button images and moves a sprite to wherever the left
 * mouse button is held, hiding the sprite on release. Start also hides uiKanavas one second after
 * this object starts.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class mikkihiiri : MonoBehaviour {
    private Vector3 curr;
    private bool Piirto;
    public SpriteRenderer rend;
    public Vector3 fix;
    public float fixy;
    public float fixz;
    public GameObject uiKanavas;
    public UnityEngine.UI.Button kaasubtn;
    public UnityEngine.UI.Button jarrubtn;
    public Sprite kaasuylhäällä;
    public Sprite kaasupohjas;
    public Sprite jarruylhäällä;
    public Sprite jarrupohjas;


    // Use this for initialization
    void Start()
    {
        
        Piirto = false;
        rend = GetComponent<SpriteRenderer>();
        // uiKanavas stays active for one second before suljemuut deactivates it.
        Invoke("suljemuut", 1);
    }

    void suljemuut()
    {
        uiKanavas.SetActive(false);
    }

    void FixedUpdate()
    {

        // Each arrow key swaps its button sprite on every physics step: held shows the "pohjas"
        // sprite, released the "ylhäällä" one.
        if (Input.GetKey(KeyCode.LeftArrow))
        {
                jarrubtn.GetComponent<UnityEngine.UI.Image>().sprite = jarrupohjas;
        }
        if (!Input.GetKey(KeyCode.LeftArrow))
        {
            jarrubtn.GetComponent<UnityEngine.UI.Image>().sprite  = jarruylhäällä;
        }
        if (Input.GetKey(KeyCode.RightArrow))
        {
                kaasubtn.GetComponent<UnityEngine.UI.Image>().sprite = kaasupohjas;
        }
        if (!Input.GetKey(KeyCode.RightArrow))
        {
                kaasubtn.GetComponent<UnityEngine.UI.Image>().sprite = kaasuylhäällä;
        }



        if (Input.GetMouseButton(0))
        {
            // The z given is the distance from the camera, so negating the camera's z lands on the
            // world plane z = 0 for a camera that sits on the negative z side and looks along +z.
            // For example, camera z -10 gives a distance of 10. fixy and fixz then offset that
            // point.
            curr = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.transform.position.z*-1));
            rend.enabled = true;
            Piirto = true;
            
            fix = new Vector3(curr.x, curr.y + fixy, curr.z + fixz);

            transform.position = fix;
        }

        if (!Input.GetMouseButton(0))
        {
            rend.enabled = false;
            Piirto = false;
        }
    }
}
