/*
 * Drives a police car on WheelColliders that chases the player along x. Start finds the scene's
 * SimpleCarController, KattoKuolo and kello, allows chasing after 2 seconds, and from 1.3 s
 * samples both positions once a second. As a result, FixedUpdate compares positions that can be up
 * to a second old. In reversed gravity the car holds a fixed rotation and pushes against its own
 * up. In normal gravity each axle steers, drives and brakes according to the chase, finish and
 * bullet state.
 */
using System.Collections.Generic;
using UnityEngine;




public class poliisi : MonoBehaviour {

    public List<AxleInfo2> axleInfos; // the information about each individual axle
    public float maxMotorTorque; // maximum torque the motor can apply to wheel
    public float maxSteeringAngle; // maximum steer angle the wheel can have

    public Rigidbody rb;
    public Transform target;
    public Vector3 pelaaja;
    public Vector3 kyttapos;


    SimpleCarController SimpleCarController;

    public GameObject laudankatkoja;

    public GameObject vilkku, vilkku2;

    /// <summary>
    /// This is set from wheel grounding in normal gravity and read in reversed gravity to decide
    /// whether to lock the Y position.
    /// </summary>
    public bool renkaatmaassa;
    /// <summary>
    /// While this is false (the first 2 seconds, and after a gravity-zone trigger), the
    /// reversed-gravity branch cannot set poliisitakana or turn on the lights.
    /// </summary>
    public bool pakkofalse;
    public GameObject UiCitymenuMaali;

    public bool poliisitakana;
    kello kello;
    KattoKuolo KattoKuolo;

    /// <summary>
    /// Once a Bullet touch sets this, steering and motor updates stop and every axle gets 5000
    /// brake torque.
    /// </summary>
    public bool ammusOsunu;

    // Start is called before the first frame update
    void Start()
    {
        laudankatkoja.SetActive(true);
        poliisitakana = false;
        rb = GetComponent<Rigidbody>();
        this.SimpleCarController = this.GetComponent<SimpleCarController>();
        // The scene search overwrites the GetComponent result. The same pattern follows for
        // KattoKuolo and kello.
        SimpleCarController = FindObjectOfType(typeof(SimpleCarController)) as SimpleCarController;

        Invoke("poliisitakanapakkofalse", 2f);
        this.KattoKuolo = this.GetComponent<KattoKuolo>();
        KattoKuolo = FindObjectOfType(typeof(KattoKuolo)) as KattoKuolo;
        this.kello = this.GetComponent<kello>();
        kello = FindObjectOfType(typeof(kello)) as kello;

        InvokeRepeating("tsekkaus", 1.3f, 1f);



    }

	private void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag("Tutokaanto1") || other.gameObject.CompareTag("Kaanteinen1"))
        {
            // A gravity-flip zone makes the car kinematic, turns off both lights and clears
            // pakkofalse.
            rb.isKinematic = true;
            pakkofalse = false;
            vilkku2.SetActive(false);
            vilkku.SetActive(false);
        }

        if(other.transform.tag == "Player")
        {
            KattoKuolo.kaatokuolema();
        }

        if(other.transform.tag == "Bullet")
        {
            ammusOsunu = true;
        }

        
	}


    void tsekkaus()
    {
        pelaaja = this.SimpleCarController.pos;
        kyttapos = transform.position;
    }

    void poliisitakanapakkofalse()
    {
        pakkofalse = true;
    }

    public void FixedUpdate()
    {

        // For pitch between 350 and 7 degrees, near level, laudankatkoja is turned on. From 60 to
        // 350 it is turned off, and between 7 and 60 it is left unchanged.
        if(transform.eulerAngles.x < 7 || transform.eulerAngles.x > 350)
        {
            laudankatkoja.SetActive(true);
        }

        if(transform.eulerAngles.x > 60)
        {
            if(transform.eulerAngles.x < 350)
            {
                laudankatkoja.SetActive(false);
            }
        }

        if (ammusOsunu == false)
        {
            // For example, a sampled kyttapos.x of 4 and pelaaja.x of 10 counts as behind the
            // player.
            if (kyttapos.x <= pelaaja.x && pakkofalse)
            {
                poliisitakana = true;
                vilkku2.SetActive(true);
                vilkku.SetActive(true);
            }

            // Gravitaati syntyy täältä
            if (SimpleCarController.KaanteisGravitaatio)
            {
                

                Vector3 euler = transform.eulerAngles;
                euler.x = 0;
                euler.y = -90;
                euler.z = 0;

                
                transform.eulerAngles = euler;

                // With the default force mode, this force is applied each physics step along the
                // car's down direction, after the rotation reset above.
                rb.AddForce(transform.up * -25000);

                if (renkaatmaassa && !poliisitakana)
                {
                    // The Y position is locked only when grounded and not behind; otherwise the
                    // last constraints set stay in place.
                    rb.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
                   
                }

              

            }
        }

        // Ja tästä ne loppuu
        if (!SimpleCarController.KaanteisGravitaatio)
        {
		
  
            // Each normal-gravity step resets the constraints, which releases any Y lock set in
            // the reversed branch.
            rb.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;

            float motor = maxMotorTorque;



            foreach (AxleInfo2 axleInfo in axleInfos)
            {
                // && binds tighter than ||, so ammusOsunu gates only the right wheel here. The last
                // axle in the list decides the final value.
                if(axleInfo.leftWheel.isGrounded == true || axleInfo.rightWheel.isGrounded == true && ammusOsunu == false)
                {
                    renkaatmaassa = true;
                }
                // This is cleared only when both wheels are in the air and no bullet hit.
                if (axleInfo.leftWheel.isGrounded == false && axleInfo.rightWheel.isGrounded == false && ammusOsunu == false)
                {
                    renkaatmaassa = false;
                }

                if (axleInfo.steering && ammusOsunu == false)
                {
					axleInfo.leftWheel.steerAngle = 45f;
					axleInfo.rightWheel.steerAngle = 45f;
                    
                    
                }
				if (axleInfo.motor && ammusOsunu == false)
				{
                    axleInfo.leftWheel.motorTorque = motor;
                    axleInfo.rightWheel.motorTorque = motor;
                }
                // Jarrut

                if(kyttapos.x >= pelaaja.x && UiCitymenuMaali.activeSelf == false && ammusOsunu == false)
                {
                    axleInfo.leftWheel.brakeTorque = 5000;
                    axleInfo.rightWheel.brakeTorque = 5000;
                    poliisitakana = false;
                }

                
                // When the two x values are equal, both blocks run and this later one wins, which
                // leaves the brakes released and poliisitakana true.
                if (kyttapos.x <= pelaaja.x && UiCitymenuMaali.activeSelf == false && ammusOsunu == false)
                {
                    axleInfo.leftWheel.brakeTorque = 0;
                    axleInfo.rightWheel.brakeTorque = 0;
                    poliisitakana = true;
                    
                }
                // Because && binds tighter than ||, an active UiCitymenuMaali brakes in every
                // case, while kello.Maali brakes only when no bullet hit.
                if (UiCitymenuMaali.activeSelf || kello.Maali && ammusOsunu == false)
                {
                    axleInfo.leftWheel.brakeTorque = 5000;
                    axleInfo.rightWheel.brakeTorque = 5000;
                }

                // This comes last so that a bullet hit overrides any brake release above.
                if(ammusOsunu)
                {
                    axleInfo.leftWheel.brakeTorque = 5000;
                    axleInfo.rightWheel.brakeTorque = 5000;
                }

                // Jarrutus loppuu
            }

       
            
        }
    }
}

/// <summary>
/// Holds one axle's wheel pair and says whether poliisi drives or steers it; it is serializable so
/// the list can be filled in the Inspector.
/// </summary>
[System.Serializable]
public class AxleInfo2
{
    public WheelCollider leftWheel;
    public WheelCollider rightWheel;
    public bool motor; // is this wheel attached to motor?
    public bool steering; // does this wheel apply steer angle?
}
