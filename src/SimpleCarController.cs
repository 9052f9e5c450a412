/*
 * Drives a side-view car built on WheelColliders and keeps its body on the z = 0 plane. Update
 * reads the arrow keys or, when nappaimisto is false, the CrossPlatformInput "Jump" and "Brake"
 * buttons; each matching branch sets one of five mode flags (kaasuu, jarruu, vapaa, pakki,
 * moottorijarru) and clears the rest, and the mode then sets the throttle kaasu. FixedUpdate turns
 * kaasu into motor torque, reads wheel rpm into the rev limiter rajoitin, picks brake torque from
 * the mode and adds spin torque while airborne. Tagged triggers and kaantimien_paivitys flip the
 * global gravity and snap the car upright or upside down, and RotaatioKorjaus repeats that
 * orientation every 0.2 s.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Two wheel colliders of one axle. Motor torque is applied only when motor is set and steer angle
/// only when steering is set, but rpm, grounding and brake torque are handled for every axle.
/// </summary>
[System.Serializable]
public class AxleInfo
{
    public WheelCollider leftWheel;
    public WheelCollider rightWheel;
    public bool motor;
    public bool steering;
}

public class SimpleCarController : MonoBehaviour
{
    /// <summary>
    /// FixedUpdate walks this list in order, so the last axle's left wheel rpm and grounding are
    /// what Update sees afterwards.
    /// </summary>
    public List<AxleInfo> axleInfos;

    /// <summary>
    /// Motor torque = maxMotorTorque * kaasu * Time.deltaTime * 45. For example, 100 at full
    /// throttle with a 0.02 s step gives 100 * 1 * 0.02 * 45 = 90.
    /// </summary>
    public float maxMotorTorque;
    public float maxSteeringAngle;
    
    //RENGASTARKKAILU
    public float kaasu;
    float motor;
    
    public Rigidbody RB;
    public float brakePower;
    /// <summary>
    /// Set each physics step from the x velocity and shown in the Vittu label and on the speed
    /// gauge.
    /// </summary>
    public float nopueslukema;
    public Text Vittu;
    
    //TEHOILU
    public float ilmarotaatioKerroin = 0.5f;
    
    /// <summary>
    /// Assigned from RB.velocity.x only after the input branches have run, so those branches test
    /// the previous frame's value.
    /// </summary>
    public float speed;
    public bool jarru;
    /// <summary>
    /// This is the x part of the normalised velocity: near 1 when moving right, near -1 when moving
    /// left and 0 at rest. Braking needs it above 0.8, and reverse needs it below 0.8.
    /// </summary>
    public float direction;
    public float lockPos;
    public float directionSpeed;
    public Vector3 pos;
    public Quaternion Arvot;
    
    //pikkuja
    public Vector3 rot;
    public Liness Liness;
    public Quaternion testi;
    
    //GRAFIIKKA
    public float renkaanUlkonemaR;
    public float renkaanUlkonemaL;
    
    //NAPPAIMISTO
    public bool kaasuu;
    public bool jarruu;
    public bool vapaa;
    public bool pakki;
    public bool moottorijarru;
    /// <summary>
    /// True while gravity points up (+9.81 on y). autonkaanto and RotaatioKorjaus use it to choose
    /// a roll of 180 instead of 0.
    /// </summary>
    public bool KaanteisGravitaatio;
    public bool KEnter;
    public bool NEnter;
    public bool kameranlukko;
    /// <summary>
    /// Absolute rpm of an axle's left wheel, written for each axle in turn. It drives the limiter
    /// bands, the coast and engine-brake choice, and the engine sound pitch.
    /// </summary>
    public float rpm;
    public float rpmspeed;
    /// <summary>
    /// Rev limiter flag. It turns on above 890 rpm and off only below 800, so between those values
    /// it keeps its last state.
    /// </summary>
    public bool rajoitin;

    //AUTONPAIKAT
    private IlmaohjainTrigger IlmaohjainTrigger;
    /// <summary>
    /// Teleport targets, copied every Update from the marker objects' pos fields.
    /// </summary>
    public Vector3 Kaanteinen2poshaettu;
    public Vector3 Kaanteinen2tutohaettu;
    Kaanteis2pos Kaanteis2pos;
    Kaanteis2Tuto Kaanteis2Tuto;
    normi2pos normi2pos;
    Normi2Tuto Normi2Tuto;
    public Vector3 normi2poshaettu;
    public Vector3 normi2tutohaettu;



    
    //NAPPAIMISTOKYTKIN
    public bool nappaimisto;
    
    //Polttoaine
    PlayerScript PlayerScript;
    /// <summary>
    /// Mirrors PlayerScript.Fuel0 every Update. While it is set, throttle and reverse are refused
    /// and kaasu is forced to 0.
    /// </summary>
    public bool Bensaloppu;

    //QUITTIAS
    public GameObject ingamemenu;
    viivakinemaatti viivakinemaatti;
    
    /// <summary>
    /// Ends a hard brake. FixedUpdate queues this call 5 s after superjarrutus becomes true.
    /// </summary>
    public void superjarrutuspois ()
    {
        superjarrutus = false;
        // A clear still queued from this hard brake must not end the next one early.
        CancelInvoke("superjarrutuspois");
    }
    
    //GRAFIIKAT
    public bool KravikaantoNormi;
    public Transform target;
    public GameObject normi2poshaettu1;
    public float rpmkerroin;

    //AUDIO

    public bool renkaatmaassa;
    /// <summary>
    /// Armed whenever the wheels touch the ground. The first airborne throttle frame after that
    /// sets kaasu to 0 and disarms it, so the slower air ramp starts from zero.
    /// </summary>
    public bool kaasunnollaus;
    public float audiopitch;
    private AudioSource audio;
    
    //FILTTERI
    AudioDistortionFilter filtteri;
    
    //näkyvyys
    private Renderer rend;
    public bool imaohjausjarruimagepaalle;
    public bool imaohjauskaasuimagepaalle;

    //kuolotkekkii
    KattoKuolo KattoKuolo;
    
    //atujen rullaukset
    public bool superjarrutus;

    /// <summary>
    /// Gate for the off-screen death check in Update. It becomes true once the renderer has been
    /// visible.
    /// </summary>
    public bool kuolokelauksessa;
    
    //vavlojen poisto kunnollisuus pakilla
    public GameObject valotAlapuoli;
    public GameObject valotYlapuoli;

    /// <summary>
    /// Each flip tag moves the car to a marker position and sets gravity and orientation. Several
    /// tags can match if a collider somehow carried them, but in practice one tag selects one
    /// block.
    /// </summary>
    void OnTriggerEnter(Collider other){
        
        //AUTON AJOSUUNNNAN VAIHTO

        if (other.transform.tag == "Kaanteinen1") {
     
            kameranlukko = true;
                        // The target was copied from its marker during the last Update, so a
                        // marker moved in this physics step is not seen yet.
                        transform.position = new Vector3(Kaanteinen2poshaettu.x, Kaanteinen2poshaettu.y, Kaanteinen2poshaettu.z);
            // This first call still uses the old KaanteisGravitaatio value. The final roll comes
            // from the second call, made after the flag has changed.
            autonkaanto();
            KaanteisGravitaatio = true;
            // Physics.gravity is global, so this turns gravity upside down for every rigidbody in
            // the scene, not only the car.
            Physics.gravity = new Vector3(0, 9.81f, 0);
            this.KravikaantoNormi = false;
            autonkaanto();
            NEnter = false;
            KEnter = true;

        }
        
                        // Same steps as the Kaanteinen1 block, but the car is moved to the
                        // position of the Kaanteis2Tuto marker.
                        if (other.transform.tag == "Tutokaanto1") {
     
            kameranlukko = true;
                        transform.position = new Vector3(Kaanteinen2tutohaettu.x, Kaanteinen2tutohaettu.y, Kaanteinen2tutohaettu.z);
            autonkaanto();
            KaanteisGravitaatio = true;
            this.KravikaantoNormi = false;
            Physics.gravity = new Vector3(0, 9.81f, 0);
            autonkaanto();
            NEnter = false;
            KEnter = true;

        }
        
        // Only releases the camera lock; position and gravity are left alone.
        if (other.transform.tag == "KameraNormiksi") {
            
            kameranlukko = false;
            
        }

        // Restores downward gravity and roll 0. Unlike the inverted tags, this leaves NEnter and
        // KEnter unchanged.
        if (other.transform.tag == "Normi1") {
     
            kameranlukko = true;
            transform.position = new Vector3(normi2poshaettu.x, normi2poshaettu.y, normi2poshaettu.z);
            autonkaanto();
            KaanteisGravitaatio = false;
            KravikaantoNormi = true;
            Physics.gravity = new Vector3(0, -9.81f, 0);
            autonkaanto();
        }
        if (other.transform.tag == "Tutonormi1") {
     
            kameranlukko = true;
            transform.position = new Vector3(normi2tutohaettu.x, normi2tutohaettu.y, normi2tutohaettu.z);
            autonkaanto();
            KaanteisGravitaatio = false;
            KravikaantoNormi = true;
            Physics.gravity = new Vector3(0, -9.81f, 0);
            autonkaanto();
        }
        
               
        if (other.transform.tag == "KameraNormiksi") {
            
            kameranlukko = false;
            
        }
        
        if (other.transform.tag == "KameraNormiksi") {
            
            kameranlukko = false;
            
        }

    }

    /// <summary>
    /// Resets pitch to 0 and yaw to 270, and sets roll to 0 or 180 from KaanteisGravitaatio. The
    /// two checks exclude each other, so exactly one runs.
    /// </summary>
    public void autonkaanto ()
    {
        if (KaanteisGravitaatio == false)
        {
            Vector3 euler = transform.eulerAngles;
            euler.x = 0;
            euler.y = 270;
            euler.z = 0;
            transform.eulerAngles = euler;
        }
        
        if (KaanteisGravitaatio == true)
        {
            Vector3 euler = transform.eulerAngles;
            euler.x = 0;
            euler.y = 270;
            euler.z = 180;
            transform.eulerAngles = euler;
        }
        
    }
    
    //RENGASTARKKAILU

    public void ApplyLocalPositionToVisualsR(WheelCollider collider)
    {
        // A collider with no child mesh has nothing to move.
        if (collider.transform.childCount == 0) {
            return;
        }
        
        Transform visualWheel = collider.transform.GetChild(0);
        
        Vector3 position;
        Quaternion rotation;
        collider.GetWorldPose(out position, out rotation);
        // The mesh takes the collider's world x and y, but a fixed world z from renkaanUlkonemaR
        // instead of the collider's z.
        visualWheel.transform.position = new Vector3 (position.x, position.y, renkaanUlkonemaR);
        visualWheel.transform.rotation = rotation;
        
    }

    /// <summary>
    /// Left-wheel twin of ApplyLocalPositionToVisualsR, using renkaanUlkonemaL for the fixed z.
    /// </summary>
    public void ApplyLocalPositionToVisualsL(WheelCollider collider)
    {
        if (collider.transform.childCount == 0) {
            return;
        }
        
        Transform visualWheel = collider.transform.GetChild(0);
        
        Vector3 position;
        Quaternion rotation;
        collider.GetWorldPose(out position, out rotation);
        visualWheel.transform.position = new Vector3 (position.x, position.y, renkaanUlkonemaL);
        visualWheel.transform.rotation = rotation;
        
    }
    
    void Start()
    {
        // After 1 s, pakkofalse clears the death gate and switches the upper lights on.
        Invoke ("pakkofalse", 1f);
        kameranlukko = false;
        
       
        audio = GetComponent<AudioSource>();
        filtteri = GetComponent<AudioDistortionFilter>();

        RB = GetComponent<Rigidbody>();
        
                // Each GetComponent result here is replaced on the next line by FindObjectOfType,
                // so these references point to an instance found in the scene. If Update's objects
                // (the markers, PlayerScript, viivakinemaatti) are not present, Update throws on
                // its first dereference.
                Liness = GetComponent<Liness>(); 
        Liness = FindObjectOfType(typeof(Liness)) as Liness;
  
        // Starts after 1 s and repeats every 0.2 s for the life of the component.
        InvokeRepeating("RotaatioKorjaus", 1f, 0.2f);
         // Gravity is a global setting, so it is set downward here to match the starting flags
         // KravikaantoNormi = true and KaanteisGravitaatio = false.
         Physics.gravity = new Vector3(0, -9.81f, 0);
         KravikaantoNormi = true;
         KEnter = false;
   NEnter = false;
   //UI/AUTONPAIKAT
   IlmaohjainTrigger = GetComponent<IlmaohjainTrigger>(); 
        IlmaohjainTrigger = FindObjectOfType(typeof(IlmaohjainTrigger)) as IlmaohjainTrigger;
        
   Kaanteis2pos = GetComponent<Kaanteis2pos>(); 
        Kaanteis2pos = FindObjectOfType(typeof(Kaanteis2pos)) as Kaanteis2pos;
        
        normi2pos = GetComponent<normi2pos>(); 
        normi2pos = FindObjectOfType(typeof(normi2pos)) as normi2pos;
        
        Kaanteis2Tuto = GetComponent<Kaanteis2Tuto>(); 
        Kaanteis2Tuto = FindObjectOfType(typeof(Kaanteis2Tuto)) as Kaanteis2Tuto;
        
        Normi2Tuto = GetComponent<Normi2Tuto>(); 
        Normi2Tuto = FindObjectOfType(typeof(Normi2Tuto)) as Normi2Tuto;        
        
        //Bensaloppu PlayerScript
        PlayerScript = GetComponent<PlayerScript>(); 
        PlayerScript = FindObjectOfType(typeof(PlayerScript)) as PlayerScript;
        
        //KATTOKUOLO
        KattoKuolo = GetComponent<KattoKuolo>(); 
        KattoKuolo = FindObjectOfType(typeof(KattoKuolo)) as KattoKuolo;
        
        viivakinemaatti = GetComponent<viivakinemaatti>(); 
        viivakinemaatti = FindObjectOfType(typeof(viivakinemaatti)) as viivakinemaatti;

        rend = GetComponent<Renderer>();
    kuolokelauksessa = false;
    }

void pakkofalse ()
{
    kuolokelauksessa = false;
    // This lights the upper set whatever the gravity side. RotaatioKorjaus also starts at 1 s and
    // sets both sets for the current side.
    valotYlapuoli.SetActive(true);
}
    
    
    
    /// <summary>
    /// Toggles gravity. The exact comparison with -9.81f holds because every write here uses that
    /// literal. Any other y value, including +9.81, takes the else branch and restores normal
    /// gravity. Unlike the triggers, the else branch also releases the camera lock.
    /// </summary>
    public void kaantimien_paivitys()
    {
        if (Physics.gravity.y == -9.81f)
        {
            kameranlukko = true;
            autonkaanto();
            KaanteisGravitaatio = true;
            Physics.gravity = new Vector3(0, 9.81f, 0);
            this.KravikaantoNormi = false;
            autonkaanto();
            NEnter = false;
            KEnter = true;
        }
        
        else
        {
       
            kameranlukko = false;
            autonkaanto();
            KaanteisGravitaatio = false;
            KravikaantoNormi = true;
            Physics.gravity = new Vector3(0, -9.81f, 0);
            autonkaanto();
        }
        
  

    }

    /// <summary>
    /// Only corrects when pitch and yaw are in range, with yaw between 190 and 353, e.g. 300 gets
    /// reset to 270. Euler x is reported as 0..360, so it is read as a signed angle for the -85..80
    /// pitch range. The lights are switched to match the gravity side whether or not a correction
    /// is made.
    /// </summary>
    void RotaatioKorjaus()
    {
        if (KaanteisGravitaatio == false)
        {
            // Only yaw and roll are overwritten, so pitch is kept. For example, (10, 300, 5)
            // becomes (10, 270, 0).
            Vector3 euler = transform.eulerAngles;
            euler.y = 270;
            euler.z = 0;
            valotYlapuoli.SetActive(true);
            valotAlapuoli.SetActive(false);

            if (Mathf.DeltaAngle(0, transform.eulerAngles.x) > -85)
            {
                if (Mathf.DeltaAngle(0, transform.eulerAngles.x) < 80)

                {
                    if (transform.eulerAngles.y > 190)

                    {
                        if (transform.eulerAngles.y < 353)
                        {
                            transform.eulerAngles = euler;
                        }
                    }
                }
            }
        }
        
        if (KaanteisGravitaatio == true)
        {
            valotYlapuoli.SetActive(false);
            valotAlapuoli.SetActive(true);
            Vector3 euler = transform.eulerAngles;
            euler.y = 270;
            euler.z = 180;
            
            // Same range checks as the upright case, applied with roll 180. For example, x = 350
            // reads as -10 and passes.
            if (Mathf.DeltaAngle(0, transform.eulerAngles.x) > -85)
            {
                if (Mathf.DeltaAngle(0, transform.eulerAngles.x) < 80)

                {
                    if (transform.eulerAngles.y > 190)

                    {
                        if (transform.eulerAngles.y < 353)
                        {
                            transform.eulerAngles = euler;
                        }
                    }
                }
            }
        }
        
    }

    /// <summary>
    /// Queued by Update once the car has been off screen while the death gate is set.
    /// </summary>
    public void lennettypois ()
    {
        KattoKuolo.kaatokuolema();
    }

    public void Update()
    {


        // The death check works as follows. Once the car is seen, kuolokelauksessa becomes true.
        // Each frame it stays off screen queues lennettypois 1.5 s ahead, and any visible frame
        // cancels every pending call.
        if (kuolokelauksessa == false)
        {
            CancelInvoke("lennettypois");
        }

        if (rend.isVisible == false && kuolokelauksessa == true)
        {
            Invoke("lennettypois",1.5f);

        }

        if (rend.isVisible == true)
        {
            kuolokelauksessa = true;
            CancelInvoke("lennettypois");
        }
        
        
        // Maps rpm to pitch. At 0 rpm this gives 0.52 / 1.2 ≈ 0.43, and at 800 rpm (1 + 0.52) /
        // 1.2 ≈ 1.27.
        audiopitch = ((rpm / 800) + 0.52f) / 1.20f;
        audio.pitch = audiopitch;

        // Distortion is half the throttle: 0.5 at full throttle and -0.5 in reverse.
        filtteri.distortionLevel = kaasu / 2;

        if (rajoitin == false)
        {
            // Restores the normal volume once the limiter clears. The airborne limiter bands in
            // FixedUpdate lower it.
            audio.volume = 0.18f;
        }
        
        // Physics is frozen while the in-game menu is open or viivakinemaatti.estin is set, and
        // released only when both are off.
        if (ingamemenu.activeSelf || viivakinemaatti.estin == true)
        {
            RB.isKinematic = true;
        }

        if (!ingamemenu.activeSelf && viivakinemaatti.estin == false)
        {
            RB.isKinematic = false;
        }
        
        if (PlayerScript.Fuel0 == true)
        {
            Bensaloppu = true;
        }
        
        if (PlayerScript.Fuel0 == false)
        {
            Bensaloppu = false;
        }
        
        Kaanteinen2poshaettu = new Vector3(Kaanteis2pos.pos.x, Kaanteis2pos.pos.y, Kaanteis2pos.pos.z);
        
        Kaanteinen2tutohaettu = new Vector3 (Kaanteis2Tuto.pos.x, Kaanteis2Tuto.pos.y, Kaanteis2Tuto.pos.z);
        
        normi2poshaettu = new Vector3(normi2pos.pos.x, normi2pos.pos.y, normi2pos.pos.z);
        
        normi2tutohaettu = new Vector3(Normi2Tuto.pos.x, Normi2Tuto.pos.y, Normi2Tuto.pos.z);
        
        pos = transform.position;
        // Pins the car to the z = 0 plane every frame.
        transform.position = new Vector3(pos.x, pos.y, 0);

        testi = RB.transform.localRotation;


        direction = (RB.velocity.normalized.x);


        //NAPPAIMISTO

        if (Input.GetKey(KeyCode.RightArrow) && !Input.GetKey(KeyCode.LeftArrow) && !Bensaloppu && !rajoitin)
        {
            // Right arrow alone is throttle, unless fuel is out or the limiter is on. The branches
            // below run in order, so a later match in the same frame overrides an earlier one.
            kaasuu = true;
            vapaa = false;
            jarruu = false;
            pakki = false;
            moottorijarru = false;
        }
        
        //RPM:n plottaus

        if (Input.GetKey(KeyCode.RightArrow) && !Input.GetKey(KeyCode.LeftArrow) && !Bensaloppu && rajoitin)
        {
            // At the limiter, holding throttle bleeds kaasu at 1 per second, but only while it is
            // above 0.3.
            if (kaasu > 0.3f)
            {
            kaasu = kaasu - 1*Time.deltaTime;
            }
            kaasuu = false;
            vapaa = false;
            jarruu = false;
            pakki = false;
            moottorijarru = false;
        }

        //Vapaakierto

        if (!Input.GetKey(KeyCode.RightArrow) && !Input.GetKey(KeyCode.LeftArrow) && rpm < 30)
        {
            // Coasting is chosen only with no key held and rpm under 30. Above 30 rpm, the
            // engine-brake branch below applies instead.
            vapaa = true;
            kaasuu = false;
            jarruu = false;
            pakki = false;
            moottorijarru = false;
        }
        
        if (Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.LeftArrow) && renkaatmaassa && speed > 0.02f && direction > 0.8f)
        {
            
            // Left arrow brakes only while grounded and moving right with speed above 0.02 and
            // direction above 0.8. For example, speed 0.01 with direction 1 matches neither this
            // nor reverse, so the previous mode stays.
            jarruu = true;
            kaasuu = false;
            vapaa = false;
            pakki = false;
            moottorijarru = false;
        }
        
        if (!Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.LeftArrow) && renkaatmaassa && speed > 0.02f && direction > 0.8f)
        {
            
            jarruu = true;
            kaasuu = false;
            vapaa = false;
            pakki = false;
            moottorijarru = false;
        }
        
        
        if (Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.LeftArrow) && !Bensaloppu && speed < 0.02f && direction < 0.8f)
        {
            // Reverse needs speed under 0.02 and direction under 0.8, which covers standing still
            // and moving left. It does not need grounding here, unlike the joystick path.
            jarruu = false;
            kaasuu = false;
            vapaa = false;
            pakki = true;
            moottorijarru = false;
        }
        
        if (!Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.LeftArrow) && !Bensaloppu && speed < 0.02f && direction < 0.8f)
        {
            jarruu = false;
            kaasuu = false;
            vapaa = false;
            pakki = true;
            moottorijarru = false;
        }




        if (!Input.GetKey(KeyCode.RightArrow) && !Input.GetKey(KeyCode.LeftArrow) && rpm > 30)
        {
            // With no key held above 30 rpm, the car engine-brakes instead of coasting.
            moottorijarru = true;
            jarruu = false;
            kaasuu = false;
            vapaa = false;
            pakki = false;
        }
        
        
        speed = RB.velocity.x;
        

        
        
        //IF JOYSTICK

        if (nappaimisto == false)
        {
            
        
        if (CrossPlatformInputManager.GetButton("Jump") && !CrossPlatformInputManager.GetButton("Brake") && !Bensaloppu && !rajoitin)
        {
            // Joystick branches run after the keyboard ones, so they can override the keyboard
            // mode set in the same frame.
            kaasuu = true;
            vapaa = false;
            jarruu = false;
            pakki = false;
            moottorijarru = false;
        }
        //RPM:n plottaus

        if (CrossPlatformInputManager.GetButton("Jump") && !CrossPlatformInputManager.GetButton("Brake") && !Bensaloppu && rajoitin)
        {
            kaasuu = false;
            if (kaasu > 0.4f)
            {
                // At the limiter, this bleeds kaasu at 1 per second while it is above 0.4, a
                // higher floor than the keyboard path's 0.3.
                kaasu = kaasu - 1 * Time.deltaTime;
            }
            vapaa = false;
            jarruu = false;
            pakki = false;
            moottorijarru = false;
        }

        if (!CrossPlatformInputManager.GetButton("Jump") && !CrossPlatformInputManager.GetButton("Brake") && rpm < 30)
        {
            vapaa = true;
            kaasuu = false;
            jarruu = false;
            pakki = false;
            moottorijarru = false;
        }

        if (CrossPlatformInputManager.GetButton("Jump") && CrossPlatformInputManager.GetButton("Brake") && renkaatmaassa && speed > 0.02f && direction > 0.8f)
        {
            
            jarruu = true;
            kaasuu = false;
            vapaa = false;
            pakki = false;
            moottorijarru = false;
        }
        
        if (!CrossPlatformInputManager.GetButton("Jump") && CrossPlatformInputManager.GetButton("Brake") && renkaatmaassa && speed > 0.02f && direction > 0.8f)
        {
            
            jarruu = true;
            kaasuu = false;
            vapaa = false;
            pakki = false;
            moottorijarru = false;
        }
        


        if (CrossPlatformInputManager.GetButton("Jump") && CrossPlatformInputManager.GetButton("Brake") && !Bensaloppu && renkaatmaassa && speed < 0.02f && direction < 0.8f)
        {
            // Joystick reverse also requires the wheels on the ground.
            jarruu = false;
            kaasuu = false;
            vapaa = false;
            pakki = true;
            moottorijarru = false;
        }
        
        if (!CrossPlatformInputManager.GetButton("Jump") && CrossPlatformInputManager.GetButton("Brake") && !Bensaloppu && renkaatmaassa && speed < 0.02f && direction < 0.8f)
        {
            jarruu = false;
            kaasuu = false;
            vapaa = false;
            pakki = true;
            moottorijarru = false;
        }




        if (!CrossPlatformInputManager.GetButton("Jump") && !CrossPlatformInputManager.GetButton("Brake") && rpm > 30)
        {
            moottorijarru = true;
            jarruu = false;
            kaasuu = false;
            vapaa = false;
            pakki = false;
        }
        
        }//ENF OF NOJOY
        
        if (renkaatmaassa == true)
        {
            kaasunnollaus = true;
        }
        


        if (kaasuu && !Bensaloppu && !renkaatmaassa && kaasu < 1 && kaasunnollaus == false && superjarrutus == false)

        {
            // Airborne throttle ramps at 0.3 per second, so going from 0 to 1 takes about 3.3 s.
            // It does not run on the frame that kaasunnollaus is still armed.
            kaasu = kaasu + 0.1f * Time.deltaTime * 3;
        }

        if (kaasuu && !Bensaloppu && !renkaatmaassa && kaasunnollaus == true && superjarrutus == false)

        {
            kaasu = 0;
            kaasunnollaus = false;
        }

        if (kaasuu && !Bensaloppu && renkaatmaassa && kaasu < 1 && superjarrutus == false && rajoitin == false)
        {
            // Grounded throttle ramps at 1.5 per second, so going from 0 to 1 takes about 0.67 s.
            // The check comes before the add, so kaasu can end slightly above 1.
            kaasu = kaasu + 0.1f * Time.deltaTime * 15;
        }

        if (vapaa || Bensaloppu && superjarrutus == false)
        {
            // Because && binds before ||, this condition reads vapaa || (Bensaloppu &&
            // superjarrutus == false). Coasting therefore zeroes kaasu even during a hard brake.
            kaasu = 0;
        }

        if (pakki && !Bensaloppu && superjarrutus == false)
        {
            // Reverse jumps straight to full negative throttle, with no ramp.
            kaasu = -1;
        }
        
        if (moottorijarru && superjarrutus == false)
        {
            kaasu = 0;
        }
      
        


    }

    public void FixedUpdate()
    {
        analogueSpeedConveter.ShowSpeed(rpm, 10, 800);
        analogueSpeedConveterNOPEUS.ShowSpeedNOPEUS(nopueslukema,1,40);
        


        rot = transform.eulerAngles;
        
        
        if (renkaatmaassa)
        {
            // On the ground, both air-control images are turned off.
            imaohjausjarruimagepaalle = false;
            imaohjauskaasuimagepaalle = false;
        }


        
        if (!renkaatmaassa && !CrossPlatformInputManager.GetButton("Brake") && !Input.GetKey(KeyCode.LeftArrow) && !CrossPlatformInputManager.GetButton("Jump") && !Input.GetKey(KeyCode.RightArrow))
        {
            imaohjausjarruimagepaalle = false;
            imaohjauskaasuimagepaalle = false;
        }
        
                if (!renkaatmaassa)
        {
        
            if (CrossPlatformInputManager.GetButton("Brake") || Input.GetKey(KeyCode.LeftArrow))
            {
            
                // In the air, brake input spins the body about its up axis. At ilmarotaatioKerroin
                // 0.5 and a 0.02 s step, that is -150000 per step.
                RB.AddTorque(transform.up * -15000000 * ilmarotaatioKerroin * Time.deltaTime);//ilmat jarru
            
                imaohjausjarruimagepaalle = true;
                imaohjauskaasuimagepaalle = false;
            }
        }
        
       
        
        
                if (renkaatmaassa && (CrossPlatformInputManager.GetButton("Jump")|| Input.GetKey(KeyCode.RightArrow)))
        {
            // Grounded throttle adds the same kind of torque at 1/15000 of the airborne size.
            RB.AddTorque(transform.up * 1000 * ilmarotaatioKerroin * Time.deltaTime);//EN KOSKAAN NOLLAA
        }
        
        
        if (!renkaatmaassa && (CrossPlatformInputManager.GetButton("Jump")|| Input.GetKey(KeyCode.RightArrow)))
        {
            RB.AddTorque(transform.up * 15000000 * ilmarotaatioKerroin * Time.deltaTime);//ilmat lisäämiststä.
            imaohjausjarruimagepaalle = false;
            imaohjauskaasuimagepaalle = true;
        }
        

        nopueslukema = RB.velocity.x;
        Vittu.text = "Nopeus" + nopueslukema;

        // This local hides the motor field, so the field is never written here.
        float motor = maxMotorTorque * kaasu * Time.deltaTime * 45;
        
        

        if (kaasu == 0)
        {
            rpmkerroin = 3f * -Time.deltaTime;
        }
           
        
        if (kaasu == 1)
        {
            rpmkerroin = 0.5f;  
        }



        
        // Steering comes only from the "Horizontal" axis, scaled by maxSteeringAngle.
        float steering = maxSteeringAngle * Input.GetAxis ("Horizontal");
        foreach (AxleInfo axleInfo in axleInfos) {
             rpm = Mathf.Abs(axleInfo.leftWheel.rpm);
            
            // Grounding is decided per axle, and the checks below use this axle's value. The value
            // left after the loop belongs to the last axle.
            if (axleInfo.leftWheel.isGrounded || axleInfo.rightWheel.isGrounded)
            {
            renkaatmaassa = true;
            }

            if (axleInfo.leftWheel.isGrounded == false && axleInfo.rightWheel.isGrounded == false)
            {
                renkaatmaassa = false;
            }

            // On the ground, the limiter only cuts throttle. In the air it also steps brake torque
            // up: 1000 above 890 rpm, 2000 above 955, 4000 above 1055 and 6000 above 1100.
            if (rpm > 890 && !superjarrutus && renkaatmaassa)
            {
                rajoitin = true;
                kaasuu = false;

            }

            if (rpm > 890 && rpm < 950 && !superjarrutus && !renkaatmaassa)
            {
                rajoitin = true;
                kaasuu = false;

                if (jarruu == false)
                {
                    axleInfo.leftWheel.brakeTorque = 1000;
                    axleInfo.rightWheel.brakeTorque = 1000;
                }
            }

            // The bands leave gaps (950–955, 1050–1055), and exactly 1100 matches none of them. An
            // rpm in a gap keeps the brake torque from the previous step.
            if (rpm > 955 && rpm < 1050 && !superjarrutus && !renkaatmaassa)
            {
                rajoitin = true;
                kaasuu = false;
                if (jarruu == false)
                {
                    axleInfo.leftWheel.brakeTorque = 2000;
                    axleInfo.rightWheel.brakeTorque = 2000;
                    audio.volume = 0.13f;
                }
            }
            
            if (rpm > 1055 && rpm < 1100 && !superjarrutus && !renkaatmaassa)
            {
                rajoitin = true;
                kaasuu = false;
                if (jarruu == false)
                {
                    audio.volume = 0;
                    axleInfo.leftWheel.brakeTorque = 4000;
                    axleInfo.rightWheel.brakeTorque = 4000;
                }
            }

            if (rpm > 1100 && !superjarrutus && !renkaatmaassa)
            {
                rajoitin = true;
                kaasuu = false;
                if (jarruu == false)
                {
                    axleInfo.leftWheel.brakeTorque = 6000;
                    axleInfo.rightWheel.brakeTorque = 6000;
                    audio.volume = 0.1f;
                }
            }
            
            if (rpm < 800 && !superjarrutus)
            {
                // Cleared only below 800, so between 800 and 890 the limiter keeps its state.
                rajoitin = false;
            }
            
         
                
                // Unity's substep setting: 12 substeps below 5 m/s and 15 above. It is reapplied
                // to both wheels every step.
                axleInfo.leftWheel.ConfigureVehicleSubsteps (5, 12, 15);
                axleInfo.rightWheel.ConfigureVehicleSubsteps(5,12,15);

                
            
            if (axleInfo.steering) {
                axleInfo.leftWheel.steerAngle = steering;
                axleInfo.rightWheel.steerAngle = steering;

            }
            if (axleInfo.motor) {
                axleInfo.leftWheel.motorTorque = motor;
                axleInfo.rightWheel.motorTorque = motor;
            }

            if (jarruu && superjarrutus == false)
            {
                // Brake torque is assigned in the order service brake, release, engine brake, then
                // hard brake, so the later ones win. The release is skipped while the limiter is
                // on, which keeps any limiter brake torque from above.
                axleInfo.leftWheel.brakeTorque = brakePower;
                axleInfo.rightWheel.brakeTorque = brakePower;
            }
            
            if (!jarruu && !moottorijarru && !rajoitin && superjarrutus == false)
            {
                axleInfo.leftWheel.brakeTorque = 0;
                axleInfo.rightWheel.brakeTorque = 0;
            }
            
            
            
            
            //////MOOTTORIJARRU
            
            if (moottorijarru && !rajoitin && !jarru && superjarrutus == false)
            {
                // The light engine-brake drag applies only while the limiter is off.
                axleInfo.leftWheel.brakeTorque = 110.117f;
                axleInfo.rightWheel.brakeTorque = 110.117f;  
            }

            // Hard brake holds 10000 torque. One clear is queued per hard brake, 5 s after it
            // starts.
            if (superjarrutus == true)
            {
                axleInfo.leftWheel.brakeTorque = 10000;
                axleInfo.rightWheel.brakeTorque = 10000;
                if (!IsInvoking("superjarrutuspois"))
                {
                    Invoke("superjarrutuspois", 5f);
                }
            }






            
            // Wheel meshes are placed after this axle's torques and steering are set.
            ApplyLocalPositionToVisualsL (axleInfo.leftWheel);
            ApplyLocalPositionToVisualsR(axleInfo.rightWheel);
        }

        
    }
        

}
