/*
 * Locks this object's rotation and height to their values at Start, while x and z follow whatever
 * moves it. Each Update reapplies both, and holding the up arrow destroys the object.
 */
using UnityEngine;

public class tekstividfeoo : MonoBehaviour {


    private Quaternion alkukierto;
    private Vector3 alkupaikka;
    private Vector3 paikka;

    // Use this for initialization
    void Start () {

        alkukierto = this.transform.rotation;
        alkupaikka = this.transform.position;
    }
	
	// Update is called once per frame
	void Update () {


        paikka = this.transform.position;
        transform.rotation = alkukierto;
        transform.position = new Vector3(paikka.x, alkupaikka.y, paikka.z );
        
        
        if (Input.GetKey(KeyCode.UpArrow))
        {
            Destroy(this.gameObject);
        }
        

    }
}
