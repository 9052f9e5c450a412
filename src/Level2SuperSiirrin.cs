/*
 * Moves thirteen scene objects forward through a level as the camera passes them. Each frame,
 * Update copies the position of every object and of the camera. It then runs one chain of stages
 * per object: while an object's counter is at n and the camera's x is past the object's x, the
 * object is teleported to its n-th hard-coded point and the counter goes up by one. Every stage
 * after the first also needs the object's copied x to equal exactly the x written by the stage
 * before, so if anything else moves the object along x, its chain waits. After its last stage an
 * object is left alone.
 */
using UnityEngine;

public class Level2SuperSiirrin : MonoBehaviour {
	/// <summary>
	/// Objects moved by the chains below. All of them must be assigned, because Update reads every
	/// one of their transforms each frame.
	/// </summary>
	public GameObject T1, T2, T3, T4, T5, T6, T7, T8, T9, Normi, Kaanteinen, NormiTuto, KaanteinenTuto;
	/// <summary>
	/// Copies taken at the top of Update. The stage checks compare against these copies, not the
	/// live transforms, so a jump made earlier in the same frame is only seen from the next frame.
	/// </summary>
	public Vector3 T1P, T2P, T3P, T4P, T5P, T6P, T7P, T8P, T9P,NormiPos, KaanteinenPos,NormiTutoPos,KaanteinenTutoPos, CamPo;

	/// <summary>
	/// Camera object whose x decides when each object jumps. Only its position is read.
	/// </summary>
	public GameObject Camp;




	/// <summary>
	/// Stage counters, in the same order as the objects. A value of 0 means the object has not
	/// moved yet, and each value counts the jumps done so far.
	/// </summary>
	public int T1I,T2I,T3I,T4I,T5I,T6I,T7I,T8I,T9I,NormiInt,KaanteinenInt,NormiTutoInt,KaanteinenTutoInt;


	/// <summary>
	/// Starts every chain at stage 0, overriding any value set in the Inspector.
	/// </summary>
	void Start () {
		T1I = 0;
		T2I = 0;
		T3I = 0;
		T4I = 0;
		T5I = 0;
		T6I = 0;
		T7I = 0;
		T8I = 0;
		T9I = 0;

		NormiInt = 0;
		KaanteinenInt = 0;
		NormiTutoInt = 0;
		KaanteinenTutoInt = 0;

	}
	
	// Update is called once per frame
	void Update () {
		// These copies are taken before any jump, so every check below sees where each object
		// stood when the frame began.
		T1P = T1.transform.position;
		T2P = T2.transform.position;
		T3P = T3.transform.position;
		T4P = T4.transform.position;
		T5P = T5.transform.position;
		T6P = T6.transform.position;
		T7P = T7.transform.position;
		T8P = T8.transform.position;
		T9P = T9.transform.position;

		NormiPos = Normi.transform.position;
		KaanteinenPos = Kaanteinen.transform.position;
		NormiTutoPos = NormiTuto.transform.position;
		KaanteinenTutoPos = KaanteinenTuto.transform.position;


		CamPo = Camp.transform.position;



		// Kaanteinen chain, three jumps. Stage 0 needs only the camera to be past the object. For
		// example, with the camera at x 500 and the object at x 400, the object moves to (706.65,
		// -57.54) and the counter becomes 1. The stage 1 block then runs in the same frame but
		// tests the old copied x against 706.65, which fails unless the object already stood
		// there. So an object advances at most one stage per frame.
		if (KaanteinenInt == 0) {
			if (CamPo.x > KaanteinenPos.x) {
				Kaanteinen.transform.position = new Vector3 (706.65f, -57.54f, KaanteinenPos.z);	KaanteinenInt = 1;
			}
		}
		// Fires only once the camera passes x 706.65 and the copied x is still exactly 706.65, the
		// value stage 0 wrote. While the x differs, the counter stays at 1.
		if (KaanteinenInt == 1) {
			if (CamPo.x > KaanteinenPos.x) {
				if (KaanteinenPos.x == 706.65f){
					Kaanteinen.transform.position = new Vector3 (1675f, -28f, KaanteinenPos.z);	KaanteinenInt = 2;
				}
			}
		}
		if (KaanteinenInt == 2) {
			if (CamPo.x > KaanteinenPos.x) {
				if (KaanteinenPos.x == 1675f){
					Kaanteinen.transform.position = new Vector3 (3078f, -32f, KaanteinenPos.z);	KaanteinenInt = 3;
				}
			}
		}

		// KaanteinenTuto chain, three jumps, built the same way. In this chain and all the others,
		// a jump sets only x and y and keeps the object's current z.
		if (KaanteinenTutoInt == 0) {
			if (CamPo.x > KaanteinenTutoPos.x) {
				KaanteinenTuto.transform.position = new Vector3 (1064f, -18f, KaanteinenTutoPos.z); KaanteinenTutoInt = 1;
			}
		}
		if (KaanteinenTutoInt == 1) {
			if (CamPo.x > KaanteinenTutoPos.x) {
				if (KaanteinenTutoPos.x == 1064f){
					KaanteinenTuto.transform.position = new Vector3 (2224f, -2f, KaanteinenTutoPos.z);	KaanteinenTutoInt = 2;
				}
			}
		}
		if (KaanteinenTutoInt == 2) {
			if (CamPo.x > KaanteinenTutoPos.x) {
				if (KaanteinenTutoPos.x == 2224f){
					KaanteinenTuto.transform.position = new Vector3 (2930f, -2f, KaanteinenTutoPos.z);	KaanteinenTutoInt = 3;
				}
			}
		}

		// NormiTuto chain, three jumps, to x 1346, then 1942, then 3004.
		if (NormiTutoInt == 0) {
			if (CamPo.x > NormiTutoPos.x) {
				NormiTuto.transform.position = new Vector3 (1346f, -1f, NormiTutoPos.z); NormiTutoInt = 1;
			}
		}
		if (NormiTutoInt == 1) {
			if (CamPo.x > NormiTutoPos.x) {
				if (NormiTutoPos.x == 1346f){
					NormiTuto.transform.position = new Vector3 (1942f, 23f, NormiTutoPos.z);	NormiTutoInt = 2;
				}
			}
		}
		if (NormiTutoInt == 2) {
			if (CamPo.x > NormiTutoPos.x) {
				if (NormiTutoPos.x == 1942f){
					NormiTuto.transform.position = new Vector3 (3004f, -1f, NormiTutoPos.z);	NormiTutoInt = 3;
				}
			}
		}



		// Normi chain, four jumps. The last stage waits for the camera to pass x 2571 before
		// moving the object to 3153.
		if (NormiInt == 0) {
			if (CamPo.x > NormiPos.x) {
				Normi.transform.position = new Vector3 (881f, -50f, NormiPos.z);NormiInt = 1;
			}
		}
		if (NormiInt == 1) {
			if (CamPo.x > NormiPos.x) {
				if (NormiPos.x == 881f){
					Normi.transform.position = new Vector3 (1026.25f, 41f, NormiPos.z);	NormiInt = 2;
				}
			}
		}
		if (NormiInt == 2) {
			if (CamPo.x > NormiPos.x) {
				if (NormiPos.x == 1026.25f){
					Normi.transform.position = new Vector3 (2571f, -22f, NormiPos.z);	NormiInt = 3;
				}
			}
		}
		if (NormiInt == 3) {
			if (CamPo.x > NormiPos.x) {
				if (NormiPos.x == 2571f){
					Normi.transform.position = new Vector3 (3153f, -29f, NormiPos.z);	NormiInt = 4;
				}
			}
		}



		// T1 chain, four jumps. Each stage both triggers on and checks the x set by the stage
		// before. For example, after the move to 973, the next jump needs the camera's x above 973
		// and the object's x still exactly 973.
		if (T1I == 0) {
			if (CamPo.x > T1P.x) {
				T1.transform.position = new Vector3 (973f, -46f, T1P.z);	T1I = 1;
			}
		}
		if (T1I == 1) {
			if (CamPo.x > T1P.x) {
				if (T1P.x == 973f){
					T1.transform.position = new Vector3 (1520f, -26f, T1P.z);	T1I = 2;
				}
			}
		}
		if (T1I == 2) {
			if (CamPo.x > T1P.x) {
				if (T1P.x == 1520f){
					T1.transform.position = new Vector3 (2120f, -28f, T1P.z);	T1I = 3;
				}
			}
		}
		if (T1I == 3) {
			if (CamPo.x > T1P.x) {
				if (T1P.x == 2120f){
					T1.transform.position = new Vector3 (2847f, -32f, T1P.z);	T1I = 4;
				}
			}
		}



		// T2 chain, three jumps, ending at x 3312.
		if (T2I == 0) {
			if (CamPo.x > T2P.x) {
				T2.transform.position = new Vector3 (861f, -63f, T2P.z);T2I = 1;
			}
		}
		if (T2I == 1) {
			if (CamPo.x > T2P.x) {
				if (T2P.x == 861f){
					T2.transform.position = new Vector3 (1839f, -28f, T2P.z);	T2I = 2;
				}
			}
		}
		if (T2I == 2) {
			if (CamPo.x > T2P.x) {
				if (T2P.x == 1839f){
					T2.transform.position = new Vector3 (3312f, -47f, T2P.z);	T2I = 3;
				}
			}
		}



		// T3 chain, four jumps. The last one shifts it only from x 2020 to 2221 but raises it to y
		// 100.
		if (T3I == 0) {
			if (CamPo.x > T3P.x) {
				T3.transform.position = new Vector3 (789f, 53f, T3P.z);T3I = 1;
			}
		}
		if (T3I == 1) {
			if (CamPo.x > T3P.x) {
				if (T3P.x == 789f){
					T3.transform.position = new Vector3 (1125.4f, 7.8f, T3P.z);	T3I = 2;
				}
			}
		}
		if (T3I == 2) {
			if (CamPo.x > T3P.x) {
				if (T3P.x == 1125.4f){
					T3.transform.position = new Vector3 (2020f, -13f, T3P.z);	T3I = 3;
				}
			}
		}
		if (T3I == 3) {
			if (CamPo.x > T3P.x) {
				if (T3P.x == 2020f){
					T3.transform.position = new Vector3 (2221f, 100f, T3P.z);	T3I = 4;
				}
			}
		}



		// T4 chain, three jumps, ending at x 3355.
		if (T4I == 0) {
			if (CamPo.x > T4P.x) {
				T4.transform.position = new Vector3 (1353f, 39f, T4P.z);T4I = 1;
			}
		}
		if (T4I == 1) {
			if (CamPo.x > T4P.x) {
				if (T4P.x == 1353f){
					T4.transform.position = new Vector3 (1860f, -11f, T4P.z);	T4I = 2;
				}
			}
		}
		if (T4I == 2) {
			if (CamPo.x > T4P.x) {
				if (T4P.x == 1860f){
					T4.transform.position = new Vector3 (3355f, -47f, T4P.z);	T4I = 3;
				}
			}
		}
		// T5 chain, four jumps, ending at x 2750.
		if (T5I == 0) {
			if (CamPo.x > T5P.x) {
				T5.transform.position = new Vector3 (1150f, -49f, T5P.z);T5I = 1;
			}
		}
		if (T5I == 1) {
			if (CamPo.x > T5P.x) {
				if (T5P.x == 1150f){
					T5.transform.position = new Vector3 (1650f, 19f, T5P.z);	T5I = 2;
				}
			}
		}
		if (T5I == 2) {
			if (CamPo.x > T5P.x) {
				if (T5P.x == 1650f){
					T5.transform.position = new Vector3 (2320f, -24f, T5P.z);	T5I = 3;
				}
			}
		}
		if (T5I == 3) {
			if (CamPo.x > T5P.x) {
				if (T5P.x == 2320f){
					T5.transform.position = new Vector3 (2750f, -16f, T5P.z);	T5I = 4;
				}
			}
		}



		// T6 chain, three jumps. The first one places it at y -100.
		if (T6I == 0) {
			if (CamPo.x > T6P.x) {
				T6.transform.position = new Vector3 (1071f, -100f, T6P.z);T6I = 1;
			}
		}
		if (T6I == 1) {
			if (CamPo.x > T6P.x) {
				if (T6P.x == 1071f){
					T6.transform.position = new Vector3 (1251f, -10f, T6P.z);	T6I = 2;
				}
			}
		}
		if (T6I == 2) {
			if (CamPo.x > T6P.x) {
				if (T6P.x == 1251f){
					T6.transform.position = new Vector3 (2408f, 20f, T6P.z);	T6I = 3;
				}
			}
		}



		// T7 chain, only two jumps. Its first target, (1016, -100), is the same point T9's chain
		// uses first.
		if (T7I == 0) {
			if (CamPo.x > T7P.x) {
				T7.transform.position = new Vector3 (1016f,-100f, T7P.z);T7I = 1;
			}
		}
		if (T7I == 1) {
			if (CamPo.x > T7P.x) {
				if (T7P.x == 1016f){
					T7.transform.position = new Vector3 (1650f, 19f, T7P.z);	T7I = 2;
				}
			}
		}



		// T8 chain, three jumps, ending at x 2503.
		if (T8I == 0) {
			if (CamPo.x > T8P.x) {
				T8.transform.position = new Vector3 (641f, -21f, T8P.z);T8I = 1;
			}
		}
		if (T8I == 1) {
			if (CamPo.x > T8P.x) {
				if (T8P.x == 641f){
					T8.transform.position = new Vector3 (1439f, -2f, T8P.z);	T8I = 2;
				}
			}
		}
		if (T8I == 2) {
			if (CamPo.x > T8P.x) {
				if (T8P.x == 1439f){
					T8.transform.position = new Vector3 (2503f, 15f, T8P.z);	T8I = 3;
				}
			}
		}



		// T9 chain, three jumps. Its stage 1 check compares against 1016, the x its first jump
		// wrote.
		if (T9I == 0) {
			if (CamPo.x > T9P.x) {
				T9.transform.position = new Vector3 (1016f, -100f, T9P.z);T9I = 1;
			}
		}
		if (T9I == 1) {
			if (CamPo.x > T9P.x) {
				if (T9P.x == 1016f){
					T9.transform.position = new Vector3 (1597f, 1f, T9P.z);	T9I = 2;
				}
			}
		}
		if (T9I == 2) {
			if (CamPo.x > T9P.x) {
				if (T9P.x == 1597f){
					T9.transform.position = new Vector3 (2660f, 8f, T9P.z);	T9I = 3;
				}
			}
		}
	}

}
