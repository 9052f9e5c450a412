/*
 * Controls a piece that starts as a trigger and later becomes a solid physics body. Contact with
 * laudankatkoja makes its Rigidbody non-kinematic, and overlap with any other tag makes the
 * collider solid. venaa does both after 5 seconds, or 3 seconds after touching viivapaalle or
 * Player. Update destroys the object when its world z scale drops below 0.1, or 2 seconds after no
 * camera sees it. While kerran is false, Update snaps the yaw to 90 or -90.
 */
using UnityEngine;

public class poistinvittu : MonoBehaviour
{

    public BoxCollider bx;
    public Rigidbody rb;
    public Renderer rend;
    public bool kerran = true;
    void Awake()
    {
      
        bx = GetComponent<BoxCollider>();
        bx.isTrigger = true;
        rb = GetComponent<Rigidbody>();
        rend = GetComponent<Renderer>();
        Invoke("venaa", 5);
       
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.transform.tag == "laudankatkoja")
        {
            rb.isKinematic = false;
 
        }

    }
    void OnTriggerStay(Collider other)
    {
        if (other.transform.tag != "laudankatkoja")
        {
            bx.isTrigger = false;
        }
      
        if (other.transform.tag == "laudankatkoja")
        {
            rb.isKinematic = false;

        }
       
        if (other.transform.tag == "viivapaalle" || other.transform.tag == "Player")
        {

            bx.isTrigger = false;
            // Each frame of overlap schedules another venaa call, and each call repeats the same
            // two settings.
            Invoke("venaa", 3);
        }

    }
    void Tuho()
    {
        Destroy(gameObject);
    }
    void venaa()
    {
        rb.isKinematic = false;
        bx.isTrigger = false;
       
    }


    // Update is called once per frame
    void Update()
    {
             if (transform.lossyScale.z < 0.1f)
        {
            Destroy(gameObject);
        }

        if (!rend.isVisible)
        {
            // A new Invoke is scheduled on every unseen frame, and the first visible frame cancels
            // all pending calls. So Tuho only runs after an unbroken 2 seconds out of view.
            Invoke("Tuho", 2);
        }

        if (rend.isVisible)
        {
            CancelInvoke("Tuho");
        }

        if (kerran == false)
        {
            Vector3 euler = transform.eulerAngles;
            // Yaw at exactly 0 or 180 becomes 90. Yaw above 170, or between 2 and 20, becomes -90.
            // After any pass kerran is true, so no snapping happens again until it is reset.
            if (euler.y == 0 || euler.y == 180)
            {
                euler.z = 0;
                euler.y = 90;


                transform.eulerAngles = euler;
                kerran = true;
            }
            if (euler.y > 170 || euler.y > 2 && euler.y < 20)
            {
                euler.z = 0;
                euler.y = -90;


                transform.eulerAngles = euler;
                kerran = true;

            }

            kerran = true;

        }


    }
}
