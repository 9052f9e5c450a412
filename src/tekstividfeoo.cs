using UnityEngine;

public class tekstividfeoo : MonoBehaviour {


    private Quaternion pimppi;
    private Vector3 nakki;
    private Vector3 muusi;

    // Use this for initialization
    void Start () {

        // Keeps the starting rotation and height so the text keeps those while moving in x and z.
        pimppi = this.transform.rotation;
        nakki = this.transform.position;
    }
	
	// Update is called once per frame
	void Update () {


        muusi = this.transform.position;
        transform.rotation = pimppi;
        transform.position = new Vector3(muusi.x, nakki.y, muusi.z );
        
        
        // The up arrow removes the text for good.
        if (Input.GetKey(KeyCode.UpArrow))
        {
            Destroy(this.gameObject);
        }
        

    }
}
