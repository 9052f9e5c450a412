/*
 * Moves six assigned objects ahead of a tracked object (Campd) along fixed chains of waypoints,
 * one chain per object. Every frame, Update reads the tracked object's position and each object's
 * position. For each object it checks an integer step counter: once the tracked x has passed the
 * object's x, the object jumps to its next waypoint, gets a z-axis tilt, and its counter goes up
 * by one. Start zeroes all six counters, so each chain begins at its first waypoint. The chains do
 * not depend on each other and share only the tracked position read at the top of Update.
 */
using UnityEngine;

/// <summary>
/// All state lives in these public fields, and Update or Start writes every position and counter
/// field. Values typed into the Inspector for those fields are replaced at run time; only the seven
/// GameObject references are kept as set.
/// </summary>
public class Level1CoinSupersiirrin : MonoBehaviour {
    /// <summary>
    /// These are the six objects moved along the chains. Each one must be assigned, because Update
    /// reads every object's transform on every frame, whatever its counter holds.
    /// </summary>
    public GameObject c10A;
    public GameObject c10B;
    public GameObject c10C;
    public GameObject c50A;
    public GameObject c50B;
    public GameObject c50C;
    /// <summary>
    /// Copies of each object's position, taken once at the start of every Update. They are not
    /// refreshed after a move, so every test in a frame sees the position from before that frame's
    /// moves.
    /// </summary>
    public Vector3 c10AP;
    public Vector3 c10BP;
    public Vector3 c10CP;
    public Vector3 c50AP;
    public Vector3 c50BP;
    public Vector3 c50CP;
    /// <summary>
    /// One step counter per object, equal to the number of waypoints the object has been sent to so
    /// far. A counter only ever rises by one and stops at the length of its chain: 16, 17, 14, 10,
    /// 10 and 10 for the six objects in field order. No branch resets a counter.
    /// </summary>
    public int c10AI;
    public int c10BI;
    public int c10CI;
    public int c50AI;
    public int c50BI;
    public int c50CI;
    /// <summary>
    /// Snapshot of the tracked object's position, refreshed every frame. Only its x is used, as the
    /// trigger for every step of every chain.
    /// </summary>
    public Vector3 CamPod;
    /// <summary>
    /// The tracked object whose x drives all six chains. It must be assigned before the first
    /// Update runs.
    /// </summary>
    public GameObject Campd;


    // Use this for initialization
    void Start () {
        // Forcing the counters to zero discards any Inspector value, so each chain starts at state
        // 0. State 0 accepts the object from any starting x.
        c10AI = 0;
        c10BI = 0;
        c10CI = 0;
        c50AI = 0;
        c50BI = 0;
        c50CI = 0;
    }
	
	// Update is called once per frame
	void Update () {
        // The seven positions are read once here. All the tests below compare against these
        // snapshots instead of re-reading the transforms.
        CamPod = Campd.transform.position;
        c10AP = c10A.transform.position;
        c10BP = c10B.transform.position;
        c10CP = c10C.transform.position;
        c50AP = c50A.transform.position;
        c50BP = c50B.transform.position;
        c50CP = c50C.transform.position;

        // State 0 has no x-equality test, so the first move happens from wherever the object sits
        // in the scene, as soon as the tracked x is greater. Example: the object is at x 150 and
        // the tracked x reaches 150.1. The object goes to (210.4, -10, z) with a 16.1 degree tilt,
        // and c10AI becomes 1.
        if (c10AI == 0 && CamPod.x > c10AP.x)
        {
            // Only x and y come from the waypoint. The z value is kept from the snapshot, so the
            // object stays at its own depth.
            c10A.transform.position = new Vector3(210.4f, -10.0f, c10AP.z);
            // Setting eulerAngles replaces the whole rotation, so any x or y rotation the object
            // had is reset to zero and only the z tilt remains.
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 16.1f);
            // The counter changes only inside the branch, so it always matches the number of moves
            // that have actually happened.
            c10AI = 1;
        }
        // From state 1 on, a step also needs the snapshot x to equal exactly the waypoint written
        // by the step before. The snapshot predates that move, so this test cannot pass in the
        // same frame unless the starting x was already that value; an object therefore advances at
        // most one waypoint per frame. Example: if the tracked x is 400, the object hops to 210.4,
        // then 341.3, then 539.1 on successive frames, and waits there because 400 is not greater
        // than 539.1.
        if (c10AI == 1 && CamPod.x > c10AP.x && c10AP.x == 210.4f)
        {
            c10A.transform.position = new Vector3(341.3f, 3.68f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 2;
        }
        // If anything else moves the object so its x no longer holds exactly 341.3, this test
        // never passes again. The object then stays in state 2 for good, because no branch lowers
        // or resets a counter.
        if (c10AI == 2 && CamPod.x > c10AP.x && c10AP.x == 341.3f)
        {
            c10A.transform.position = new Vector3(539.1f, -3.65f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 7.72f);
            c10AI = 3;
        }
        if (c10AI == 3 && CamPod.x > c10AP.x && c10AP.x == 539.1f)
        {
            c10A.transform.position = new Vector3(793.6f, -7.27f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 4;
        }
        if (c10AI == 4 && CamPod.x > c10AP.x && c10AP.x == 793.6f)
        {
            // A y of -0.0f compares equal to 0.0f, so this waypoint simply sits at y zero.
            c10A.transform.position = new Vector3(966.9f, -0.0f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 22.44f);
            c10AI = 5;
        }
        if (c10AI == 5 && CamPod.x > c10AP.x && c10AP.x == 966.9f)
        {
            // In each of the six chains the waypoint x values rise strictly, so every move puts
            // the object further along x than the move before it.
            c10A.transform.position = new Vector3(1208.3f, 0.0f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 22.44f);
            c10AI = 6;
        }
        if (c10AI == 6 && CamPod.x > c10AP.x && c10AP.x == 1208.3f)
        {
            // A zero tilt here clears the 22.44 degree tilt left by the two previous waypoints.
            c10A.transform.position = new Vector3(1479.8f, 85.8f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 7;
        }
        if (c10AI == 7 && CamPod.x > c10AP.x && c10AP.x == 1479.8f)
        {
            c10A.transform.position = new Vector3(2088.3f, 44.0f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 8;
        }
        if (c10AI == 8 && CamPod.x > c10AP.x && c10AP.x == 2088.3f)
        {
            c10A.transform.position = new Vector3(2837.3f, 30.8f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 18.91f);
            c10AI = 9;
        }
        if (c10AI == 9 && CamPod.x > c10AP.x && c10AP.x == 2837.3f)
        {
            c10A.transform.position = new Vector3(3344.7f, 20.1f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 15.4f);
            c10AI = 10;
        }
        if (c10AI == 10 && CamPod.x > c10AP.x && c10AP.x == 3344.7f)
        {
            c10A.transform.position = new Vector3(4496.0f, 33.2f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, -28.8f);
            c10AI = 11;
        }
        if (c10AI == 11 && CamPod.x > c10AP.x && c10AP.x == 4496.0f)
        {
            c10A.transform.position = new Vector3(5478.1f, 8.4f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 13.1f);
            c10AI = 12;
        }
        if (c10AI == 12 && CamPod.x > c10AP.x && c10AP.x == 5478.1f)
        {
            c10A.transform.position = new Vector3(6121.3f, 58.7f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, -18.6f);
            c10AI = 13;
        }
        if (c10AI == 13 && CamPod.x > c10AP.x && c10AP.x == 6121.3f)
        {
            c10A.transform.position = new Vector3(7249.9f, 22.6f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 14;
        }
        if (c10AI == 14 && CamPod.x > c10AP.x && c10AP.x == 7249.9f)
        {
            c10A.transform.position = new Vector3(8741.1f, 70.7f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 15;
        }
        if (c10AI == 15 && CamPod.x > c10AP.x && c10AP.x == 8741.1f)
        {
            // This is the last waypoint of the chain. No branch tests for c10AI == 16, so after
            // this move the object stays at x 9800.8 whatever the tracked x does.
            c10A.transform.position = new Vector3(9800.8f, 12.5f, c10AP.z);
            c10A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10AI = 16;
        }

        // The second chain follows the same pattern with its own counter and snapshot. It runs
        // after the first chain in the same frame but uses no value from it.
        if (c10BI == 0 && CamPod.x > c10BP.x)
        {
            // This first waypoint lies at x 169.6, before the first chain's 210.4. The chains are
            // ordered by field, not by position along x.
            c10B.transform.position = new Vector3(169.6f, -12.92f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 2.95f);
            c10BI = 1;
        }
        if (c10BI == 1 && CamPod.x > c10BP.x && c10BP.x == 169.6f)
        {
            c10B.transform.position = new Vector3(303.3f, -4.07f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 5.92f);
            c10BI = 2;
        }
        if (c10BI == 2 && CamPod.x > c10BP.x && c10BP.x == 303.3f)
        {
            c10B.transform.position = new Vector3(442.2f, 6.2f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -11.81f);
            c10BI = 3;
        }
        if (c10BI == 3 && CamPod.x > c10BP.x && c10BP.x == 442.2f)
        {
            c10B.transform.position = new Vector3(699.2f, -27.5f, c10BP.z);
            // A -0.0f tilt is the same as no tilt, so this step clears the -11.81 degree tilt of
            // the waypoint before.
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -0.0f);
            c10BI = 4;
        }
        if (c10BI == 4 && CamPod.x > c10BP.x && c10BP.x == 699.2f)
        {
            c10B.transform.position = new Vector3(913.7f, -2.7f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -0.0f);
            c10BI = 5;
        }
        if (c10BI == 5 && CamPod.x > c10BP.x && c10BP.x == 913.7f)
        {
            c10B.transform.position = new Vector3(1060.8f, 28.5f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 29.25f);
            c10BI = 6;

        }
        if (c10BI == 6 && CamPod.x > c10BP.x && c10BP.x == 1060.8f)
        {
            c10B.transform.position = new Vector3(1426.0f, 79.0f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 12.41f);
            c10BI = 7;

        }
        if (c10BI == 7 && CamPod.x > c10BP.x && c10BP.x == 1426.0f)
        {
            c10B.transform.position = new Vector3(1777.8f, 49.9f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -22.37f);
            c10BI = 8;
        }
        if (c10BI == 8 && CamPod.x > c10BP.x && c10BP.x == 1777.8f)
        {
            // This waypoint repeats the previous tilt of -22.37 degrees, so only the position
            // changes on this step.
            c10B.transform.position = new Vector3(2159.8f, 37.9f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -22.37f);
            c10BI = 9;
        }
        if (c10BI == 9 && CamPod.x > c10BP.x && c10BP.x == 2159.8f)
        {
            c10B.transform.position = new Vector3(2894.2f, 39.9f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10BI = 10;
        }
        if (c10BI == 10 && CamPod.x > c10BP.x && c10BP.x == 2894.2f)
        {
            c10B.transform.position = new Vector3(3421.0f, 25.9f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10BI = 11;
        }
        if (c10BI == 11 && CamPod.x > c10BP.x && c10BP.x == 3421.0f)
        {
            c10B.transform.position = new Vector3(4519.8f, 21.1f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -13.4f);
            c10BI = 12;
        }
        if (c10BI == 12 && CamPod.x > c10BP.x && c10BP.x == 4519.8f)
        {
            c10B.transform.position = new Vector3(6007.6f, 66.2f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.11f);
            c10BI = 13;
        }
        if (c10BI == 13 && CamPod.x > c10BP.x && c10BP.x == 6007.6f)
        {
            c10B.transform.position = new Vector3(6357.5f, 33.3f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -13.77f);
            c10BI = 14;
        }
        if (c10BI == 14 && CamPod.x > c10BP.x && c10BP.x == 6357.5f)
        {
            c10B.transform.position = new Vector3(7567.5f, 49.1f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 16.97f);
            c10BI = 15;
        }
        if (c10BI == 15 && CamPod.x > c10BP.x && c10BP.x == 7567.5f)
        {
            c10B.transform.position = new Vector3(8848.4f, 72.7f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 16.97f);
            c10BI = 16;
        }
        if (c10BI == 16 && CamPod.x > c10BP.x && c10BP.x == 8848.4f)
        {
            // This is the final move of the second chain. State 17 has no branch, so the object
            // stays at x 9847.6.
            c10B.transform.position = new Vector3(9847.6f, 12.4f, c10BP.z);
            c10B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 16.97f);
            c10BI = 17;
        }

        // The third chain starts at x 668.2, further along than the first two. Its first move
        // still happens as soon as the tracked x passes wherever the object was placed in the
        // scene.
        if (c10CI == 0 && CamPod.x > c10CP.x)
        {
            c10C.transform.position = new Vector3(668.2f, -5.5f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, -28.59f);
            c10CI = 1;
        }
        if (c10CI == 1 && CamPod.x > c10CP.x && c10CP.x == 668.2f)
        {
            c10C.transform.position = new Vector3(855.3f, -5.8f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 5.9f);
            c10CI = 2;
        }
        if (c10CI == 2 && CamPod.x > c10CP.x && c10CP.x == 855.3f)
        {
            // This waypoint uses two decimals, and the next step compares against the same
            // literal, 1018.93f. Both sides of that test are therefore the same float value.
            c10C.transform.position = new Vector3(1018.93f, 20.09f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 3;
        }
        if (c10CI == 3 && CamPod.x > c10CP.x && c10CP.x == 1018.93f)
        {
            c10C.transform.position = new Vector3(1293.2f, 61.5f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 13.36f);
            c10CI = 4;
        }
        if (c10CI == 4 && CamPod.x > c10CP.x && c10CP.x == 1293.2f)
        {
            c10C.transform.position = new Vector3(1483.26f, 84.16f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 5;
        }
        if (c10CI == 5 && CamPod.x > c10CP.x && c10CP.x == 1483.26f)
        {
            c10C.transform.position = new Vector3(2118.1f, 43.8f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 6;
        }
        if (c10CI == 6 && CamPod.x > c10CP.x && c10CP.x == 2118.1f)
        {
            c10C.transform.position = new Vector3(2867.0f, 38.3f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 7;
        }
        if (c10CI == 7 && CamPod.x > c10CP.x && c10CP.x == 2867.0f)
        {
            c10C.transform.position = new Vector3(3540.5f, 30.1f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, -21.2f);
            c10CI = 8;
        }
        if (c10CI == 8 && CamPod.x > c10CP.x && c10CP.x == 3540.5f)
        {
            c10C.transform.position = new Vector3(4724.9f, 28.0f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 9;
        }
        if (c10CI == 9 && CamPod.x > c10CP.x && c10CP.x == 4724.9f)
        {
            c10C.transform.position = new Vector3(5745.3f, 55.5f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 10;
        }
        if (c10CI == 10 && CamPod.x > c10CP.x && c10CP.x == 5745.3f)
        {
            c10C.transform.position = new Vector3(6242.1f, 44.1f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, -15.9f);
            c10CI = 11;
        }
        if (c10CI == 11 && CamPod.x > c10CP.x && c10CP.x == 6242.1f)
        {
            c10C.transform.position = new Vector3(7862.8f, 61.9f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 1.1f);
            c10CI = 12;
        }
        if (c10CI == 12 && CamPod.x > c10CP.x && c10CP.x == 7862.8f)
        {
            c10C.transform.position = new Vector3(9053.5f, 56.1f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 13;
        }
        if (c10CI == 13 && CamPod.x > c10CP.x && c10CP.x == 9053.5f)
        {
            // This is the terminal move of the third chain. Nothing handles state 14, so the
            // object rests at x 9908.3.
            c10C.transform.position = new Vector3(9908.3f, 13.7f, c10CP.z);
            c10C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c10CI = 14;
        }

        // The last three chains have their first waypoints near x 2000 instead of near the start.
        // State 0 still fires whenever the tracked x passes the object's placed x, even if that is
        // far before x 2000, so the object can jump a long way forward on its first move.
        if (c50AI == 0 && CamPod.x > c50AP.x)
        {
            c50A.transform.position = new Vector3(2000.9f, 65.06f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 1;
        }
        if (c50AI == 1 && CamPod.x > c50AP.x && c50AP.x == 2000.9f)
        {
            c50A.transform.position = new Vector3(2197.8f, 39.8f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 2;
        }
        if (c50AI == 2 && CamPod.x > c50AP.x && c50AP.x == 2197.8f)
        {
            c50A.transform.position = new Vector3(2993.8f, 65.2f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 3;
        }
        if (c50AI == 3 && CamPod.x > c50AP.x && c50AP.x == 2993.8f)
        {
            c50A.transform.position = new Vector3(3740.3f, 38.1f, c50AP.z);
            // This is the only tilted waypoint in this chain; the next step sets the tilt back to
            // zero.
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 22.81f);
            c50AI = 4;
        }
        if (c50AI == 4 && CamPod.x > c50AP.x && c50AP.x == 3740.3f)
        {
            c50A.transform.position = new Vector3(4979.4f, 32.4f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 5;
        }
        if (c50AI == 5 && CamPod.x > c50AP.x && c50AP.x == 4979.4f)
        {
            c50A.transform.position = new Vector3(5413.2f, 14.8f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 6;
        }
        if (c50AI == 6 && CamPod.x > c50AP.x && c50AP.x == 5413.2f)
        {
            c50A.transform.position = new Vector3(6513.6f, 38.6f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 7;
        }
        if (c50AI == 7 && CamPod.x > c50AP.x && c50AP.x == 6513.6f)
        {
            c50A.transform.position = new Vector3(8056.0f, 57.9f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 8;
        }
        if (c50AI == 8 && CamPod.x > c50AP.x && c50AP.x == 8056.0f)
        {
            c50A.transform.position = new Vector3(9267.4f, 28.4f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 9;
        }
        if (c50AI == 9 && CamPod.x > c50AP.x && c50AP.x == 9267.4f)
        {
            // State 10 is terminal for this chain, which leaves the object at x 9743.6.
            c50A.transform.position = new Vector3(9743.6f, 21.5f, c50AP.z);
            c50A.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50AI = 10;
        }
        // The fifth chain follows the same pattern. Its first waypoint at x 2017.9 lies close to
        // the fourth chain's 2000.9, but each chain is tested and moved on its own.
        if (c50BI == 0 && CamPod.x > c50BP.x)
        {
            c50B.transform.position = new Vector3(2017.9f, 59.42f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50BI = 1;
        }
        if (c50BI == 1 && CamPod.x > c50BP.x && c50BP.x == 2017.9f)
        {
            c50B.transform.position = new Vector3(2380.7f, 35.3f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 19.07f);
            c50BI = 2;
        }
        if (c50BI == 2 && CamPod.x > c50BP.x && c50BP.x == 2380.7f)
        {
            c50B.transform.position = new Vector3(2948.2f, 50.7f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 19.07f);
            c50BI = 3;
        }
        if (c50BI == 3 && CamPod.x > c50BP.x && c50BP.x == 2948.2f)
        {
            c50B.transform.position = new Vector3(3951.0f, 57.6f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -22.07f);
            c50BI = 4;
        }
        if (c50BI == 4 && CamPod.x > c50BP.x && c50BP.x == 3951.0f)
        {
            c50B.transform.position = new Vector3(5058.9f, 30.8f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -8.0f);
            c50BI = 5;
        }
        if (c50BI == 5 && CamPod.x > c50BP.x && c50BP.x == 5058.9f)
        {
            c50B.transform.position = new Vector3(5782.1f, 64.6f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 20.7f);
            c50BI = 6;
        }
        if (c50BI == 6 && CamPod.x > c50BP.x && c50BP.x == 5782.1f)
        {
            c50B.transform.position = new Vector3(6783.8f, 38.7f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 20.7f);
            c50BI = 7;
        }
        if (c50BI == 7 && CamPod.x > c50BP.x && c50BP.x == 6783.8f)
        {
            // This waypoint keeps the previous y of 38.7 and tilt of 20.7 degrees; only x changes.
            c50B.transform.position = new Vector3(7328.3f, 38.7f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 20.7f);
            c50BI = 8;
        }
        if (c50BI == 8 && CamPod.x > c50BP.x && c50BP.x == 7328.3f)
        {
            c50B.transform.position = new Vector3(9394.3f, 28.1f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, -5.34f);
            c50BI = 9;
        }
        if (c50BI == 9 && CamPod.x > c50BP.x && c50BP.x == 9394.3f)
        {
            // This is the final move of the fifth chain. No branch tests for c50BI == 10.
            c50B.transform.position = new Vector3(9964.3f, 21.9f, c50BP.z);
            c50B.transform.eulerAngles = new Vector3(0.0f, 0.0f, 14.21f);
            c50BI = 10;
        }

        // This sixth and last chain is tested after all the others in the frame, using the same
        // tracked x snapshot.
        if (c50CI == 0 && CamPod.x > c50CP.x)
        {
            c50C.transform.position = new Vector3(2081.7f, 51.1f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50CI = 1;
        }
        if (c50CI == 1 && CamPod.x > c50CP.x && c50CP.x == 2081.7f)
        {
            c50C.transform.position = new Vector3(2627.9f, 18.8f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 22.29f);
            c50CI = 2;
        }
        if (c50CI == 2 && CamPod.x > c50CP.x && c50CP.x == 2627.9f)
        {
            c50C.transform.position = new Vector3(3150.4f, 56.0f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, -11.6f);
            c50CI = 3;
        }
        if (c50CI == 3 && CamPod.x > c50CP.x && c50CP.x == 3150.4f)
        {
            c50C.transform.position = new Vector3(4291.3f, 49.0f, c50CP.z);
            // A -0.0f tilt is equivalent to zero, so this step removes the -11.6 degree tilt set
            // just before.
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, -0.0f);
            c50CI = 4;
        }
        if (c50CI == 4 && CamPod.x > c50CP.x && c50CP.x == 4291.3f)
        {
            c50C.transform.position = new Vector3(5174.5f, 21.5f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, -14.5f);
            c50CI = 5;
        }
        if (c50CI == 5 && CamPod.x > c50CP.x && c50CP.x == 5174.5f)
        {
            c50C.transform.position = new Vector3(5632.2f, 39.3f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50CI = 6;
        }
        if (c50CI == 6 && CamPod.x > c50CP.x && c50CP.x == 5632.2f)
        {
            c50C.transform.position = new Vector3(6944.1f, 39.8f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50CI = 7;
        }
        if (c50CI == 7 && CamPod.x > c50CP.x && c50CP.x == 6944.1f)
        {
            c50C.transform.position = new Vector3(8315.2f, 40.7f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 16.1f);
            c50CI = 8;
        }
        if (c50CI == 8 && CamPod.x > c50CP.x && c50CP.x == 8315.2f)
        {
            c50C.transform.position = new Vector3(9496.4f, 19.3f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 16.1f);
            c50CI = 9;
        }
        if (c50CI == 9 && CamPod.x > c50CP.x && c50CP.x == 9496.4f)
        {
            // At x 10100.4 this is the furthest waypoint of any chain, and state 10 ends the
            // chain, so once every counter has reached its terminal value Update only refreshes
            // the snapshots.
            c50C.transform.position = new Vector3(10100.4f, 19.3f, c50CP.z);
            c50C.transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            c50CI = 10;
        }
    }
}
