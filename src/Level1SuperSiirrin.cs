/*
 * Each frame, seven scene objects are leapfrogged ahead of the camera along the x axis through
 * fixed lists of waypoints. Update first caches all eight positions, then runs one chain of
 * guarded ifs per object. Each chain has its own int counter, which Start resets to 0 and which
 * only ever goes up. A step fires when the camera's x passes the object's x, the counter holds
 * that step's index and, after the first step, the object sits exactly at the x the previous step
 * placed it. The step then teleports the object to the next waypoint, keeping its z; once a
 * counter passes its last step, the object stays where it is.
 */
using UnityEngine;


/// <summary>
/// All of its behaviour comes from Start and Update writing transform.position directly; it holds
/// no other logic.
/// </summary>
public class Level1SuperSiirrin : MonoBehaviour
{
    /// <summary>
    /// These are the seven objects that get repositioned. All must be assigned, because Update
    /// reads each one's transform every frame without a check, and an unassigned one throws and
    /// stops the rest of that frame's Update.
    /// </summary>
    public GameObject T1, T2, T3, T4, T5, Normi, Kaanteinen;
    /// <summary>
    /// These are per-frame copies of the positions, refreshed at the top of Update, so any values
    /// set in the Inspector are overwritten on the first frame. Every test in a frame reads these
    /// copies, not the live transforms.
    /// </summary>
    public Vector3 T1P, T2P, T3P, T4P, T5P, NormiPos, KaanteinenPos, CamPo;
    /// <summary>
    /// Only this object's x position is used. It is the trigger line: an object moves once this x
    /// is strictly greater than the object's own x.
    /// </summary>
    public GameObject Camp;

    /// <summary>
    /// There is one step counter per object, and its value is the index of the next waypoint to
    /// apply. Once each chain is used up, the final values are 12, 15, 18, 16, 17, 15 and 13 in
    /// declaration order. If one is set by hand during play to a value above 0, that chain waits
    /// until the object's x equals the waypoint written by the step before that value.
    /// </summary>
    public int T1I, T2I, T3I, T4I, T5I, NormiInt, KaanteinenInt; 
    
    /// <summary>
    /// Zeroes every counter so that each chain starts from its first step, whatever was saved in
    /// the Inspector.
    /// </summary>
    void Start()
    {
        T1I = 0;
        T2I = 0;
        T3I = 0;
        T4I = 0;
        T5I = 0;
        NormiInt = 0;
        KaanteinenInt = 0;

       
    }

    // Update is called once per frame
    void Update()
    {
        // All positions are read before any move, so every test in the frame compares against
        // where the objects were at frame start. As a result, after a step moves an object, the
        // next step's exact-x test still sees the old x and fails. Each object therefore normally
        // advances at most one waypoint per frame.
        T1P = T1.transform.position;
        T2P = T2.transform.position;
        T3P = T3.transform.position;
        T4P = T4.transform.position;
        T5P = T5.transform.position;
        NormiPos = Normi.transform.position;
        KaanteinenPos = Kaanteinen.transform.position;
        CamPo = Camp.transform.position;

        
        // Step 0 has no x-equality test. It fires on the first frame the camera's x exceeds
        // wherever the object was placed in the scene, including the very first frame if the
        // camera already starts past it.
        if (KaanteinenInt == 0 && CamPo.x > KaanteinenPos.x)
        {
            // Worked example: with the object at x 250 and the camera reaching x 300, the object
            // jumps to 706.65, y -57.54 with its z kept, and the counter becomes 1. The next jump
            // then waits until the camera's x exceeds 706.65.
            Kaanteinen.transform.position = new Vector3(706.65f, -57.54f, KaanteinenPos.z);
            KaanteinenInt = 1;
        }

        // From here on, each step also requires the object to sit exactly at the x the previous
        // step wrote, compared as floats. The chain advances only while the object's x equals that
        // value exactly; if anything else shifts its x, this chain stops advancing.
        if (KaanteinenInt == 1 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 706.65f)
        {
            Kaanteinen.transform.position = new Vector3(1222.86f, 24.5f, KaanteinenPos.z);
            KaanteinenInt = 2;
        }

        if (KaanteinenInt == 2 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 1222.86f)
        {
            Kaanteinen.transform.position = new Vector3(2014f, 21.9f, KaanteinenPos.z);
            KaanteinenInt = 3;
        }

        if (KaanteinenInt == 3 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 2014f)
        {
            Kaanteinen.transform.position = new Vector3(3317f, -10f, KaanteinenPos.z);
            KaanteinenInt = 4;
        }

        if (KaanteinenInt == 4 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 3317f)
        {
            Kaanteinen.transform.position = new Vector3(4001f, -1f, KaanteinenPos.z);
            KaanteinenInt = 5;
        }

        if (KaanteinenInt == 5 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 4001f)
        {
            Kaanteinen.transform.position = new Vector3(5430.7f, -29.3f, KaanteinenPos.z);
            KaanteinenInt = 6;
        }

        if (KaanteinenInt == 6 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 5430.7f)
        {
            Kaanteinen.transform.position = new Vector3(5965.1f, 37.6f, KaanteinenPos.z);
            KaanteinenInt = 7;
        }

        if (KaanteinenInt == 7 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 5965.1f)
        {
            Kaanteinen.transform.position = new Vector3(6966f, -7f, KaanteinenPos.z);
            KaanteinenInt = 8;
        }

        if (KaanteinenInt == 8 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 6966f)
        {
            Kaanteinen.transform.position = new Vector3(7222f, -7f, KaanteinenPos.z);
            KaanteinenInt = 9;
        }

        if (KaanteinenInt == 9 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 7222f)
        {
            Kaanteinen.transform.position = new Vector3(7627f, 20.4f, KaanteinenPos.z);
            KaanteinenInt = 10;
        }

        if (KaanteinenInt == 10 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 7627f)
        {
            Kaanteinen.transform.position = new Vector3(8070f, 21f, KaanteinenPos.z);
            KaanteinenInt = 11;
        }
        if (KaanteinenInt == 11 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 8070f)
        {
            Kaanteinen.transform.position = new Vector3(9097f, 11f, KaanteinenPos.z);
            KaanteinenInt = 12;
        }
        if (KaanteinenInt == 12 && CamPo.x > KaanteinenPos.x && KaanteinenPos.x == 9097f)
        {
            Kaanteinen.transform.position = new Vector3(9274f, -9f, KaanteinenPos.z);
            // This is the last step for this object. With the counter at 13 no branch matches, so
            // the object stays at x 9274 for the rest of the scene.
            KaanteinenInt = 13;
        }





        //Nrml
        if (NormiInt == 0 && CamPo.x > NormiPos.x)
        {
            // The Normi chain follows the same pattern: counter values 0 through 14, fifteen
            // waypoints, ending at x 9358.
            Normi.transform.position = new Vector3(800f, -120f, NormiPos.z);
            NormiInt = 1;
        }
        if (NormiInt == 1 && CamPo.x > NormiPos.x && NormiPos.x == 800f)
        {
            // -10 is an int literal converted to float. Mixing int and float literals in these
            // vectors and in the equality tests gives the same values.
            Normi.transform.position = new Vector3(1026.25f, -10, NormiPos.z);
            NormiInt = 2;
        }
        if (NormiInt == 2 && CamPo.x > NormiPos.x && NormiPos.x == 1026.25f)
        {
            Normi.transform.position = new Vector3(1425f, 43f, NormiPos.z);
            NormiInt = 3;
        }
        if (NormiInt == 3 && CamPo.x > NormiPos.x && NormiPos.x == 1425f)
        {
            Normi.transform.position = new Vector3(2350.1f, -8.6f, NormiPos.z);
            NormiInt = 4;
        }
        if (NormiInt == 4 && CamPo.x > NormiPos.x && NormiPos.x == 2350.1f)
        {
            Normi.transform.position = new Vector3(3798.6f, 14.5f, NormiPos.z);
            NormiInt = 5;
        }
        if (NormiInt == 5 && CamPo.x > NormiPos.x && NormiPos.x == 3798.6f)
        {
            Normi.transform.position = new Vector3(4686.3f, -8.2f, NormiPos.z);
            NormiInt = 6;
        }
        if (NormiInt == 6 && CamPo.x > NormiPos.x && NormiPos.x == 4686.3f)
        {
            // Worked trace: step 5 placed the object at x 4686.3. In the frame the camera's x goes
            // above 4686.3, it moves to 5277.1, y -120, and NormiInt becomes 7. Step 7 cannot fire
            // until a later frame, because NormiPos still holds 4686.3 for this one.
            Normi.transform.position = new Vector3(5277.1f, -120f, NormiPos.z);
            NormiInt = 7;
        }
        if (NormiInt == 7 && CamPo.x > NormiPos.x && NormiPos.x == 5277.1f)
        {
            Normi.transform.position = new Vector3(5752.9f, 21.3f, NormiPos.z);
            NormiInt = 8;
        }
        if (NormiInt == 8 && CamPo.x > NormiPos.x && NormiPos.x == 5752.9f)
        {
            Normi.transform.position = new Vector3(6519.7f, -5.6f, NormiPos.z);
            NormiInt = 9;
        }
        if (NormiInt == 9 && CamPo.x > NormiPos.x && NormiPos.x == 6519.7f)
        {
            Normi.transform.position = new Vector3(7042f, -6.5f, NormiPos.z);
            NormiInt = 10;
        }
        if (NormiInt == 10 && CamPo.x > NormiPos.x && NormiPos.x == 7042f)
        {
            Normi.transform.position = new Vector3(7305f, -7f, NormiPos.z);
            NormiInt = 11;
        }
        if (NormiInt == 11 && CamPo.x > NormiPos.x && NormiPos.x == 7305f)
        {
            Normi.transform.position = new Vector3(7867f, 25.3f, NormiPos.z);
            NormiInt = 12;
        }
        if (NormiInt == 12 && CamPo.x > NormiPos.x && NormiPos.x == 7867f)
        {
            Normi.transform.position = new Vector3(8587f, 27.4f, NormiPos.z);
            NormiInt = 13;
        }
        if (NormiInt == 13 && CamPo.x > NormiPos.x && NormiPos.x == 8587f)
        {
            Normi.transform.position = new Vector3(9189f, 1f, NormiPos.z);
            NormiInt = 14;
        }
        if (NormiInt == 14 && CamPo.x > NormiPos.x && NormiPos.x == 9189f)
        {
            Normi.transform.position = new Vector3(9358f, -13f, NormiPos.z);
            NormiInt = 15;
        }

        //T1
        if (T1I == 0 && CamPo.x > T1P.x)
        {
            T1.transform.position = new Vector3(917f, -33f, T1P.z);
            T1I = 1;
        }
        if (T1I == 1 && CamPo.x > T1P.x && T1P.x == 917f)
        {
            T1.transform.position = new Vector3(1906f, 20f, T1P.z);
            T1I = 2;
        }
        if (T1I == 2 && CamPo.x > T1P.x && T1P.x == 1906f)
        {
            T1.transform.position = new Vector3(2900f, 4f, T1P.z);
            T1I = 3;
        }
        if (T1I == 3 && CamPo.x > T1P.x && T1P.x == 2900f)
        {
            T1.transform.position = new Vector3(3900f, 18f, T1P.z);
            T1I = 4;
        }
        if (T1I == 4 && CamPo.x > T1P.x && T1P.x == 3900f)
        {
            T1.transform.position = new Vector3(4274.5f, 13.3f, T1P.z);
            T1I = 5;
        }
        if (T1I == 5 && CamPo.x > T1P.x && T1P.x == 4274.5f)
        {
            T1.transform.position = new Vector3(5354f, -35f, T1P.z);
            T1I = 6;
        }
        if (T1I == 6 && CamPo.x > T1P.x && T1P.x == 5354f)
        {
            T1.transform.position = new Vector3(6084f, 30.5f, T1P.z);
            T1I = 7;
        }
        if (T1I == 7 && CamPo.x > T1P.x && T1P.x == 6084f)
        {
            T1.transform.position = new Vector3(7130f, -6.8f, T1P.z);
            T1I = 8;
        }
        if (T1I == 8 && CamPo.x > T1P.x && T1P.x == 7130f)
        {
            T1.transform.position = new Vector3(7966f, 30f, T1P.z);
            T1I = 9;
        }
        if (T1I == 9 && CamPo.x > T1P.x && T1P.x == 7966f)
        {
            T1.transform.position = new Vector3(8693f, 37f, T1P.z);
            T1I = 10;
        }
        if (T1I == 10 && CamPo.x > T1P.x && T1P.x == 8693f)
        {
            T1.transform.position = new Vector3(9462f, -25f, T1P.z);
            T1I = 11;
        }
        if (T1I == 11 && CamPo.x > T1P.x && T1P.x == 9462f)
        {
            // This is the final T1 step. Counter 12 has no branch, so T1 remains at x 10131.
            T1.transform.position = new Vector3(10131f, -24f, T1P.z);
            T1I = 12;
        }

        //T2
        if (T2I == 0 && CamPo.x > T2P.x)
        {
            // The T2 chain has fifteen steps, ending at x 9923.4.
            T2.transform.position = new Vector3(696f, -200f, T2P.z);
            T2I = 1;
        }
        if (T2I == 1 && CamPo.x > T2P.x && T2P.x == 696f)
        {
            T2.transform.position = new Vector3(1232f, -150f, T2P.z);
            T2I = 2;
        }
        if (T2I == 2 && CamPo.x > T2P.x && T2P.x == 1232f)
        {
            T2.transform.position = new Vector3(1489.4f, 68.7f, T2P.z);
            T2I = 3;
        }
        if (T2I == 3 && CamPo.x > T2P.x && T2P.x == 1489.4f)
        {
            T2.transform.position = new Vector3(1731.2f, 36.1f, T2P.z);
            T2I = 4;
        }
        if (T2I == 4 && CamPo.x > T2P.x && T2P.x == 1731.2f)
        {
            T2.transform.position = new Vector3(2479f, 6.6f, T2P.z);
            T2I = 5;
        }
        if (T2I == 5 && CamPo.x > T2P.x && T2P.x == 2479f)
        {
            T2.transform.position = new Vector3(3612f, 6.5f, T2P.z);
            T2I = 6;
        }
        if (T2I == 6 && CamPo.x > T2P.x && T2P.x == 3612f)
        {
            T2.transform.position = new Vector3(3821f, -100f, T2P.z);
            T2I = 7;
        }
        if (T2I == 7 && CamPo.x > T2P.x && T2P.x == 3821f)
        {
            T2.transform.position = new Vector3(4125f, 1.2f, T2P.z);
            T2I = 8;
        }
        if (T2I == 8 && CamPo.x > T2P.x && T2P.x == 4125f)
        {
            T2.transform.position = new Vector3(4585f, 8.7f, T2P.z);
            T2I = 9;
        }
        if (T2I == 9 && CamPo.x > T2P.x && T2P.x == 4585f)
        {
            T2.transform.position = new Vector3(5126f, -0.5f, T2P.z);
            T2I = 10;
        }
        if (T2I == 10 && CamPo.x > T2P.x && T2P.x == 5126f)
        {
            T2.transform.position = new Vector3(6623f, 12f, T2P.z);
            T2I = 11;
        }
        if (T2I == 11 && CamPo.x > T2P.x && T2P.x == 6623f)
        {
            T2.transform.position = new Vector3(7709f, 35f, T2P.z);
            T2I = 12;
        }
        if (T2I == 12 && CamPo.x > T2P.x && T2P.x == 7709f)
        {
            T2.transform.position = new Vector3(8387f, 36f, T2P.z);
            T2I = 13;
        }
        if (T2I == 13 && CamPo.x > T2P.x && T2P.x == 8387f)
        {
            T2.transform.position = new Vector3(9016f, 38f, T2P.z);
            T2I = 14;
        }
        if (T2I == 14 && CamPo.x > T2P.x && T2P.x == 9016f)
        {
            T2.transform.position = new Vector3(9923.4f, -2f, T2P.z);
            T2I = 15;
        }

        //T3
        if (T3I == 0 && CamPo.x > T3P.x)
        {
            // The T3 chain has eighteen steps, the longest of the seven, ending at x 10050.
            T3.transform.position = new Vector3(807f, -37.7f, T3P.z);
            T3I = 1;
        }
        if (T3I == 1 && CamPo.x > T3P.x && T3P.x == 807f)
        {
            T3.transform.position = new Vector3(1125.4f, 7.8f, T3P.z);
            T3I = 2;
        }
        if (T3I == 2 && CamPo.x > T3P.x && T3P.x == 1125.4f)
        {
            T3.transform.position = new Vector3(1561, 33.4f, T3P.z);
            T3I = 3;
        }
        if (T3I == 3 && CamPo.x > T3P.x && T3P.x == 1561)
        {
            T3.transform.position = new Vector3(2100, 14f, T3P.z);
            T3I = 4;
        }
        if (T3I == 4 && CamPo.x > T3P.x && T3P.x == 2100)
        {
            T3.transform.position = new Vector3(2590, -26f, T3P.z);
            T3I = 5;
        }
        if (T3I == 5 && CamPo.x > T3P.x && T3P.x == 2590)
        {
            T3.transform.position = new Vector3(3098, 13f, T3P.z);
            T3I = 6;
        }
        if (T3I == 6 && CamPo.x > T3P.x && T3P.x == 3098)
        {
            T3.transform.position = new Vector3(3425, -4f, T3P.z);
            T3I = 7;
        }
        if (T3I == 7 && CamPo.x > T3P.x && T3P.x == 3425)
        {
            T3.transform.position = new Vector3(3701.5f, -0.5f, T3P.z);
            T3I = 8;
        }
        if (T3I == 8 && CamPo.x > T3P.x && T3P.x == 3701.5f)
        {
            T3.transform.position = new Vector3(4036.4f, -100, T3P.z);
            T3I = 9;
        }
        if (T3I == 9 && CamPo.x > T3P.x && T3P.x == 4036.4f)
        {
            T3.transform.position = new Vector3(4461, 4.4f, T3P.z);
            T3I = 10;
        }
        // 4461f here and 4461 in the assignment above are the same float value, so the test
        // matches.
        if (T3I == 10 && CamPo.x > T3P.x && T3P.x == 4461f)
        {
            T3.transform.position = new Vector3(5012, -11.5f, T3P.z);
            T3I = 11;
        }
        if (T3I == 11 && CamPo.x > T3P.x && T3P.x == 5012)
        {
            T3.transform.position = new Vector3(5856.4f, 35.5f, T3P.z);
            T3I = 12;
        }
        if (T3I == 12 && CamPo.x > T3P.x && T3P.x == 5856.4f)
        {
            T3.transform.position = new Vector3(6427f, -5.6f, T3P.z);
            T3I = 13;
        }
        if (T3I == 13 && CamPo.x > T3P.x && T3P.x == 6427)
        {
            T3.transform.position = new Vector3(7407f, 2f, T3P.z);
            T3I = 14;
        }
        if (T3I == 14 && CamPo.x > T3P.x && T3P.x == 7407f)
        {
            T3.transform.position = new Vector3(8163f, 13.4f, T3P.z);
            T3I = 15;
        }
        if (T3I == 15 && CamPo.x > T3P.x && T3P.x == 8163f)
        {
            T3.transform.position = new Vector3(8812f, 35, T3P.z);
            T3I = 16;
        }
        if (T3I == 16 && CamPo.x > T3P.x && T3P.x == 8812f)
        {
            T3.transform.position = new Vector3(9688, -6.3f, T3P.z);
            T3I = 17;
        }
        if (T3I == 17 && CamPo.x > T3P.x && T3P.x == 9688)
        {
            T3.transform.position = new Vector3(10050, -23.5f, T3P.z);
            T3I = 18;
        }

        //T4
        if (T4I == 0 && CamPo.x > T4P.x)
        {
            // The T4 chain has sixteen steps, ending at x 9807.
            T4.transform.position = new Vector3(1353, 39, T4P.z);
            T4I = 1;
        }
        if (T4I == 1 && CamPo.x > T4P.x && T4P.x == 1353)
        {
            T4.transform.position = new Vector3(1810, 5, T4P.z);
            T4I = 2;
        }
        if (T4I == 2 && CamPo.x > T4P.x && T4P.x == 1810)
        {
            T4.transform.position = new Vector3(2350.1f, -140f, T4P.z);
            T4I = 3;
        }
        if (T4I == 3 && CamPo.x > T4P.x && T4P.x == 2350.1f)
        {
            T4.transform.position = new Vector3(2800, -6f, T4P.z);
            T4I = 4;
        }
        if (T4I == 4 && CamPo.x > T4P.x && T4P.x == 2800)
        {
            T4.transform.position = new Vector3(3021, 21.4f, T4P.z);
            T4I = 5;
        }
        if (T4I == 5 && CamPo.x > T4P.x && T4P.x == 3021)
        {
            T4.transform.position = new Vector3(3317f, -100f, T4P.z);
            T4I = 6;
        }
        if (T4I == 6 && CamPo.x > T4P.x && T4P.x == 3317f)
        {
            T4.transform.position = new Vector3(4363.7f, 0.8f, T4P.z);
            T4I = 7;
        }
        if (T4I == 7 && CamPo.x > T4P.x && T4P.x == 4363.7f)
        {
            // This waypoint is behind the one it replaces. The step triggers with the camera past
            // 4363.7 and moves the object to 4354, already behind the camera. On the next frame,
            // unless the camera has moved back, step 8 fires at once and moves the object on to
            // 4907.
            T4.transform.position = new Vector3(4354f, 22.1f, T4P.z);
            T4I = 8;
        }
        if (T4I == 8 && CamPo.x > T4P.x && T4P.x == 4354)
        {
            T4.transform.position = new Vector3(4907f, -5, T4P.z);
            T4I = 9;
        }
        if (T4I == 9 && CamPo.x > T4P.x && T4P.x == 4907f)
        {
            T4.transform.position = new Vector3(5651f, 3f, T4P.z);
            T4I = 10;
        }
        if (T4I == 10 && CamPo.x > T4P.x && T4P.x == 5651f)
        {
            T4.transform.position = new Vector3(6310, 7.6f, T4P.z);
            T4I = 11;
        }
        if (T4I == 11 && CamPo.x > T4P.x && T4P.x == 6310f)
        {
            T4.transform.position = new Vector3(6860f, 2f, T4P.z);
            T4I = 12;
        }
        if (T4I == 12 && CamPo.x > T4P.x && T4P.x == 6860f)
        {
            T4.transform.position = new Vector3(7523f, 10.4f, T4P.z);
            T4I = 13;
        }
        if (T4I == 13 && CamPo.x > T4P.x && T4P.x == 7523f)
        {
            T4.transform.position = new Vector3(8272f, 5f, T4P.z);
            T4I = 14;
        }
        if (T4I == 14 && CamPo.x > T4P.x && T4P.x == 8272f)
        {
            T4.transform.position = new Vector3(8903f, 27f, T4P.z);
            T4I = 15;
        }
        if (T4I == 15 && CamPo.x > T4P.x && T4P.x == 8903f)
        {
            T4.transform.position = new Vector3(9807f, -24f, T4P.z);
            T4I = 16;
        }

        //T5
        if (T5I == 0 && CamPo.x > T5P.x)
        {
            // The T5 chain has seventeen steps, ending at x 9572.
            T5.transform.position = new Vector3(1016f, -100f, T5P.z);
            T5I = 1;
        }
        if (T5I == 1 && CamPo.x > T5P.x && T5P.x == 1016f)
        {
            T5.transform.position = new Vector3(1650f, 19f, T5P.z);
            T5I = 2;
        }
        if (T5I == 2 && CamPo.x > T5P.x && T5P.x == 1650f)
        {
            T5.transform.position = new Vector3(2009f, -100f, T5P.z);
            T5I = 3;
        }
        if (T5I == 3 && CamPo.x > T5P.x && T5P.x == 2009f)
        {
            T5.transform.position = new Vector3(2223.9f, 3.3f, T5P.z);
            T5I = 4;
        }
        if (T5I == 4 && CamPo.x > T5P.x && T5P.x == 2223.9f)
        {
            T5.transform.position = new Vector3(2696, -17f, T5P.z);
            T5I = 5;
        }
        if (T5I == 5 && CamPo.x > T5P.x && T5P.x == 2696)
        {
            // This waypoint is only 7 units past the previous one. When the camera passes 2696,
            // the object moves to 2703. If the camera is already past 2703 as well, step 6 fires
            // on the next frame and sends the object to 3218.
            T5.transform.position = new Vector3(2703f, -17f, T5P.z);
            T5I = 6;
        }
        if (T5I == 6 && CamPo.x > T5P.x && T5P.x == 2703)
        {
            T5.transform.position = new Vector3(3218f, -1.5f, T5P.z);
            T5I = 7;
        }
        if (T5I == 7 && CamPo.x > T5P.x && T5P.x == 3218f)
        {
            T5.transform.position = new Vector3(3522f, 4.5f, T5P.z);
            T5I = 8;
        }
        if (T5I == 8 && CamPo.x > T5P.x && T5P.x == 3522f)
        {
            T5.transform.position = new Vector3(3833f, -100f, T5P.z);
            T5I = 9;
        }
        if (T5I == 9 && CamPo.x > T5P.x && T5P.x == 3833f)
        {
            T5.transform.position = new Vector3(4203f, 0.8f, T5P.z);
            T5I = 10;
        }
        if (T5I == 10 && CamPo.x > T5P.x && T5P.x == 4203f)
        {
            T5.transform.position = new Vector3(4792, -9.6f, T5P.z);
            T5I = 11;
        }
        if (T5I == 11 && CamPo.x > T5P.x && T5P.x == 4792)
        {
            T5.transform.position = new Vector3(5538f, -14f, T5P.z);
            T5I = 12;
        }
        if (T5I == 12 && CamPo.x > T5P.x && T5P.x == 5538f)
        {
            T5.transform.position = new Vector3(6193f, 19f, T5P.z);
            T5I = 13;
        }
        if (T5I == 13 && CamPo.x > T5P.x && T5P.x == 6193)
        {
            T5.transform.position = new Vector3(6747, -5, T5P.z);
            T5I = 14;
        }
        if (T5I == 14 && CamPo.x > T5P.x && T5P.x == 6747f)
        {
            T5.transform.position = new Vector3(7801f, 23f, T5P.z);
            T5I = 15;
        }
        if (T5I == 15 && CamPo.x > T5P.x && T5P.x == 7801f)
        {
            T5.transform.position = new Vector3(8482f, 13f, T5P.z);
            T5I = 16;
        }
        if (T5I == 16 && CamPo.x > T5P.x && T5P.x == 8482f)
        {
            // This is the final T5 step. Counter 17 has no branch, so the object stays at x 9572
            // for the rest of the scene.
            T5.transform.position = new Vector3(9572f, -12f, T5P.z);
            T5I = 17;
        }
    }


}
