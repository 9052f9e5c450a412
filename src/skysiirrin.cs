/*
 * Each physics step, this moves the object to the main camera's x, a fixed height ymuunnin and z
 * 30.
 */
using UnityEngine;

public class skysiirrin : MonoBehaviour {

    public Vector3 skypos;
    public float ymuunnin;



    void FixedUpdate ()
    {
        skypos = Camera.main.transform.position;
        transform.position = new Vector3(skypos.x, ymuunnin, 30);
    }
}
