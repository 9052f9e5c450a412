/*
 * Places twelve coin objects in one of three fixed layouts chosen by k, and copies their positions
 * and rotations into public fields every frame. Awake reads k, which must already hold its value
 * from the Inspector or scene. It writes the x, y and z rotation of each coin and keeps each
 * coin's own z position. Update then copies each coin's position into c10pN and its z Euler angle
 * into zN, so the fields show the layout actually in effect. With k outside 1 to 3 the coins keep
 * their scene placement.
 */
using UnityEngine;

public class CityCoinienkenttakohtainenasettelija : MonoBehaviour {
	/// <summary>
	/// All twelve coin references must be assigned. Awake and Update touch every one of them, and
	/// an unassigned field raises an exception at its first access, which stops the rest of that
	/// method.
	/// </summary>
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	public GameObject coin4;
    public GameObject coin5;
	public GameObject coin6;
	public GameObject coin7;
	public GameObject coin8;
	public GameObject coin9;
	public GameObject coin10;
	public GameObject coin11;
	public GameObject coin12;
	/// <summary>
	/// Layout selector, read once in Awake. The values 1, 2 and 3 pick a layout; any other value,
	/// including the default 0, leaves every coin where the scene put it. Changing k later does not
	/// move anything.
	/// </summary>
	public int k;
	/// <summary>
	/// Read-back copies written by Update: c10pN holds coin N's world position and zN its z Euler
	/// angle. Assigning them does not move the coins, and the next frame overwrites them.
	/// </summary>
	public Vector3 c10p1;
	public float z1;
	public Vector3 c10p2;
	public float z2;
	public Vector3 c10p3;
	public float z3;
	public Vector3 c10p4;
	public float z4;
	public Vector3 c10p5;
	public float z5;
	public Vector3 c10p6;
	public float z6;
	public Vector3 c10p7;
	public float z7;
	public Vector3 c10p8;
	public float z8;
	public Vector3 c10p9;
	public float z9;
	public Vector3 c10p10;
	public float z10;
	public Vector3 c10p11;
	public float z11;
	public Vector3 c10p12;
	public float z12;

    /// <summary>
    /// Runs every frame after Awake has placed the coins, so the values include the chosen layout
    /// plus any movement since then.
    /// </summary>
    private void Update()
    {
        c10p1 = coin1.transform.position;
        c10p2 = coin2.transform.position;
        c10p3 = coin3.transform.position;
        c10p4 = coin4.transform.position;
        c10p5 = coin5.transform.position;
        c10p6 = coin6.transform.position;
        c10p7 = coin7.transform.position;
        c10p8 = coin8.transform.position;
        c10p9 = coin9.transform.position;
        c10p10 = coin10.transform.position;
        c10p11 = coin11.transform.position;
        c10p12 = coin12.transform.position;
        // Unity reports eulerAngles in the range 0 to 360. A coin set to -0.853 in Awake reads
        // back here as about 359.147, and 349.725 is the same tilt as -10.275.
        z1 = coin1.transform.eulerAngles.z;
        z2 = coin2.transform.eulerAngles.z;
        z3 = coin3.transform.eulerAngles.z;
        z4 = coin4.transform.eulerAngles.z;
        z5 = coin5.transform.eulerAngles.z;
        z6 = coin6.transform.eulerAngles.z;
        z7 = coin7.transform.eulerAngles.z;
        z8 = coin8.transform.eulerAngles.z;
        z9 = coin9.transform.eulerAngles.z;
        z10 = coin10.transform.eulerAngles.z;
        z11 = coin11.transform.eulerAngles.z;
        z12 = coin12.transform.eulerAngles.z;

    }

    /// <summary>
    /// Awake runs before any Start in the scene, so the coins are already in place when other
    /// scripts first look at them. Each line keeps the coin's existing z, so only its 2D placement
    /// changes. Each rotation is set as a full Euler vector with x and y at zero, which clears any
    /// tilt on those axes.
    /// </summary>
    void Awake () {

		// The three checks are separate ifs, but k holds one value, so at most one layout is
		// applied.
		if (k == 1) {

            coin1.transform.position = new Vector3(2581.3f, -18.4f, coin1.transform.position.z);
            coin1.transform.eulerAngles = new Vector3(0, 0, 15.68f);

            coin2.transform.position = new Vector3(2492.2f, -17.3f, coin2.transform.position.z);
            coin2.transform.eulerAngles = new Vector3(0, 0, -0.853f);

            coin3.transform.position = new Vector3(2730.6f, -28.2f, coin3.transform.position.z);
            coin3.transform.eulerAngles = new Vector3(0, 0, 0f);

            // coin4, coin5, coin10 and coin11 sit at the same position in all three layouts. Of
            // these, only coin11 also keeps the same rotation in every layout.
            coin4.transform.position = new Vector3(2849.10f, 195.10f, coin4.transform.position.z);
            coin4.transform.eulerAngles = new Vector3(0, 0, -0.853f);

            coin5.transform.position = new Vector3( 2818.20f, 160.90f, coin5.transform.position.z);
            coin5.transform.eulerAngles = new Vector3(0, 0, -0.853f);

            coin6.transform.position = new Vector3( 2869.70f, -17.50f, coin6.transform.position.z);
            coin6.transform.eulerAngles = new Vector3(0, 0, -0.853f);

            coin7.transform.position = new Vector3(2779.30f, -26.10f, coin7.transform.position.z);
            coin7.transform.eulerAngles = new Vector3(0f, 0f, 19.7f);

            coin8.transform.position = new Vector3(2659.30f, -15.40f, coin8.transform.position.z);
            coin8.transform.eulerAngles = new Vector3(0f, 0f, -23.9f);

            coin9.transform.position = new Vector3(3025f, -15f, coin9.transform.position.z);
            coin9.transform.eulerAngles = new Vector3(0, 0, -5.4f);

            coin10.transform.position = new Vector3(2888.40f, 161.40f, coin10.transform.position.z);
            coin10.transform.eulerAngles = new Vector3(0, 0, -3.15f);

            coin11.transform.position = new Vector3(3017f, 184f, coin11.transform.position.z);
            coin11.transform.eulerAngles = new Vector3(0, 0, 0);

            coin12.transform.position = new Vector3(2952.00f, 178.00f, coin12.transform.position.z);
            coin12.transform.eulerAngles = new Vector3(0, 0, 0);
        }
        // Layout 2 reuses layout 1's positions for coin4, coin5, coin10 and coin11 and moves the
        // rest. For example, coin12 drops from y 178 to y -9.59.
        if (k == 2) {

            coin1.transform.position = new Vector3(2597.7270f, -17.941140f, coin1.transform.position.z);
            coin1.transform.eulerAngles = new Vector3(0, 0, 0f);

            coin2.transform.position = new Vector3(2484.0300f, -16.850000f, coin2.transform.position.z);
            coin2.transform.eulerAngles = new Vector3(0, 0, 349.725f);

            coin3.transform.position = new Vector3(2734.8300f, -22.580000f, coin3.transform.position.z);
            coin3.transform.eulerAngles = new Vector3(0, 0, 0);

            coin4.transform.position = new Vector3(2849.1f, 195.1f, coin4.transform.position.z);
            coin4.transform.eulerAngles = new Vector3(0, 0, 0);

            coin5.transform.position = new Vector3(2818.2f, 160.9f, coin5.transform.position.z);
            coin5.transform.eulerAngles = new Vector3(0, 0, 9.482f);

            coin6.transform.position = new Vector3(2836.20f, -19.09f, coin6.transform.position.z);
            coin6.transform.eulerAngles = new Vector3(0, 0, 0);

            coin7.transform.position = new Vector3(2778.00f, -25.90f, coin7.transform.position.z);
            coin7.transform.eulerAngles = new Vector3(0f, 0f, 19.7f);

            coin8.transform.position = new Vector3(2708.50f, -17.80f, coin8.transform.position.z);
            coin8.transform.eulerAngles = new Vector3(0f, 0f, -23.9f);

            coin9.transform.position = new Vector3(2944.780f, -8.040f, coin9.transform.position.z);
            coin9.transform.eulerAngles = new Vector3(0, 0, 0);

            coin10.transform.position = new Vector3(2888.40f, 161.40f, coin10.transform.position.z);
            coin10.transform.eulerAngles = new Vector3(0, 0, 0);

            coin11.transform.position = new Vector3(3017f, 184f, coin11.transform.position.z);
            coin11.transform.eulerAngles = new Vector3(0, 0, 0);

            coin12.transform.position = new Vector3(3016.41f, -9.59f, coin12.transform.position.z);
            coin12.transform.eulerAngles = new Vector3(0, 0, 0);
        }
        // Layout 3 raises coin7 to y 0 and drops coin3 to y -117.7, the lowest coin position in
        // any layout.
        if (k == 3) {

            coin1.transform.position = new Vector3(2528.00f, -22.40f, coin1.transform.position.z);
            coin1.transform.eulerAngles = new Vector3(0, 0, 0);

            coin2.transform.position = new Vector3(2496.1f, -17.5f, coin2.transform.position.z);
            coin2.transform.eulerAngles = new Vector3(0, 0, 0);

            coin3.transform.position = new Vector3(2734.8300f, -117.7f, coin3.transform.position.z);
            coin3.transform.eulerAngles = new Vector3(0, 0, 0);

            coin4.transform.position = new Vector3(2849.1f, 195.1f, coin4.transform.position.z);
            coin4.transform.eulerAngles = new Vector3(0, 0, 0);

            coin5.transform.position = new Vector3(2818.2f, 160.9f, coin5.transform.position.z);
            coin5.transform.eulerAngles = new Vector3(0, 0, 9.482f);

            coin6.transform.position = new Vector3(2798.90f, -14.80f, coin6.transform.position.z);
            coin6.transform.eulerAngles = new Vector3(0, 0, 9.70000600f);

            coin7.transform.position = new Vector3(2660.4f, 0.00f, coin7.transform.position.z);
            coin7.transform.eulerAngles = new Vector3(0, 0, 19.7f);

            coin8.transform.position = new Vector3(2571.60f, -21.90f, coin8.transform.position.z);
            coin8.transform.eulerAngles = new Vector3(0, 0, 347.130f);

            coin9.transform.position = new Vector3(2903.60f, -11.60f, coin9.transform.position.z);
            coin9.transform.eulerAngles = new Vector3(0, 0, 16.65999f);

            coin10.transform.position = new Vector3(2888.40f, 161.40f, coin10.transform.position.z);
            coin10.transform.eulerAngles = new Vector3(0, 0, 0);

            coin11.transform.position = new Vector3(3017f, 184f, coin11.transform.position.z);
            coin11.transform.eulerAngles = new Vector3(0, 0, 0);

            coin12.transform.position = new Vector3(3071.47f, -5.64f, coin12.transform.position.z);
            coin12.transform.eulerAngles = new Vector3(0, 0, 21.4300f);
        }
    }
}
