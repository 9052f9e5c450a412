/*
 * Draws strokes from the mouse when hiiriohjaus is set, otherwise from a second finger, and turns
 * each stroke into physical line pieces. Update converts each input point to world space and then
 * to this object's local space. It joins each new point to the previous one through createLine,
 * which builds a LineRenderer child and a separate kinematic box collider stretched along the
 * segment. createLine also stores a value derived from the segment length in muunnin, which
 * FixedUpdate rounds into Pensseli2. Drawing needs kosketus and is blocked while PlayerScript2
 * reports Fuel0, and inside a zone to the left of and below the camera.
 */
using UnityEngine;
using System.Collections;

public class Liness : MonoBehaviour {


	public Material shader2;
	public Material shader;
	private Vector3 cur, curr;
	/// <summary>
	/// A last.z of -100 marks that there is no previous point, so the next input point only starts
	/// a stroke instead of drawing a segment.
	/// </summary>
	Vector3 last = new Vector3 (0,0,-100), ButtonArea = new Vector3 (50,50,-100);
	public Vector3 miau;
	private int canvasIndex = 0;
	private int colliderKeeperIndex = 1;
	private float lineSizeLarge = 0.4f;
	private float lineSizeSmall = 0.1f;
	/// <summary>
	/// Gates createLine. It is cleared when fuel runs out, when input ends, when kosketus is unset,
	/// or when a point falls in the corner zone.
	/// </summary>
	public bool Piirto;
	public GameObject particle;

	Color lineColorLarge = new Color(0,0,0,0.5f);

	Color lineColorSmall = new Color(0,0,0,0.1f);

	/// <summary>
	/// Every local stroke point added since Start, across all strokes. Each new point is tested
	/// against all of them for the thin connecting lines.
	/// </summary>
	ArrayList points;

	public bool superpiirronesto = true;

	float speed = 100;

	public int Pensseli2;

	/// <summary>
	/// Set by a press or tap while fuel remains. In this class it is cleared only when Fuel0 is
	/// reported, so after the first touch it stays set until fuel runs out.
	/// </summary>
	bool kosketus;

	/// <summary>
	/// Length band of the most recent segment built by createLine. Reset to 0 in any Update where
	/// Piirto is false.
	/// </summary>
	float muunnin;

	Vector3 poss;

	public Vector3 end;

	GUIStyle labelStyle,linkStyle;



	public bool hiiriohjaus;

	private PlayerScript2 PlayerScript2;

	public bool Bensaloppu;
	public Vector3 endposition;

	public UnityEngine.UI.Text logi;

	void Start () {
		labelStyle = new GUIStyle();
		labelStyle.normal.textColor = Color.black;
		linkStyle = new GUIStyle();
		linkStyle.normal.textColor = Color.blue;


		kosketus = false;
		points = new ArrayList();


		// The second assignment replaces the first, so Update uses whatever FindObjectOfType
		// returns.
		this.PlayerScript2 = GetComponent<PlayerScript2> ();
		this.PlayerScript2 = FindObjectOfType (typeof(PlayerScript2)) as PlayerScript2;
	
	}
	

	void OnGUI () {
	}



	public Mesh messi ;

	/// <summary>
	/// Clears the brush value. FixedUpdate overwrites it from muunnin again on its next step.
	/// </summary>
	void penannollaus(){
		Pensseli2 = 0;

	}



	void Update () {
		endposition = new Vector3 (end.x,end.y,end.z);

		// Running out of fuel ends the current stroke and clears kosketus. After fuel returns, a
		// new press or tap is needed before drawing resumes.
		if (this.PlayerScript2.Fuel0) {
			Bensaloppu = true;
			kosketus = false;
			Piirto = false;
		}
		if (!this.PlayerScript2.Fuel0) {
			Bensaloppu = false;
		}

		if (!Piirto) {
			muunnin = 0;
		}



		// With two or more touches, a single tap of the second finger arms drawing while fuel
		// remains.
		if (Input.touchCount > 1) {
			if (Input.touchCount > 1) {
				if (Input.GetTouch (1).tapCount == 1) {
					if (!Bensaloppu) {
						kosketus = true;
					}
				}
			}
		}

		if (curr.x < Camera.main.transform.position.x - 30) {
		}

		if (hiiriohjaus == true) {

			if (Input.GetMouseButton (0) == false) {
				Pensseli2 = 0;
				Piirto = false;
			}


			if (Input.GetMouseButton(0)) {
				// The depth passed is minus the camera's z, which for a camera looking along z
				// puts the point on the z = 0 plane.
				curr = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, (Camera.main.transform.position.z * -1)));

				miau = Camera.main.WorldToScreenPoint (curr);
				if (!Bensaloppu) {
					kosketus = true;
				}
				// Mouse drawing turns on at once and is turned off again below by the corner zone
				// or a missing kosketus.
				Piirto = true;

				// Corner zone: more than 9.96 units left of and 6.81 below the camera. For
				// example, with the camera at (100, 0), a point at (89, -7) stops drawing, but
				// (89, 0) does not.
				if (curr.x < Camera.main.transform.position.x - 9.96f) {
					if (curr.y < Camera.main.transform.position.y - 6.81f) {
						Piirto = false;
					}
				}

				if (curr.x > Camera.main.transform.position.x - 9.96f || curr.y > Camera.main.transform.position.y - 6.81f) {

					if (kosketus) {
					}
				}

				if (kosketus == false) {
					Piirto = false;
				}

				// As on the touch path, the point is kept in this object's local space from here on.
				curr = transform.InverseTransformPoint (curr);
				// Only the second and later points of a stroke draw a segment. The first point
				// just becomes last.
				if (last.z != -100) {
					createLine (last, curr, lineSizeLarge, lineColorLarge);

					// Each earlier point within 1 unit of the new one gets a faint thin line, with
					// a 10 percent chance each. These calls come after the main segment, so when
					// they draw, muunnin ends up holding the band for their own length.
					foreach (Vector3 point in points) {
						float d = Vector3.Distance (point, curr);
						if (d < 1 && Random.value > 0.9f) {
							createLine (point, curr, lineSizeSmall, lineColorSmall);
						}
					}
					points.Add (curr);
				}
				last = curr;



			}  else {
				// Releasing the button clears last, so the next press starts a fresh stroke
				// instead of joining the old one.
				last.z = -100;
			}
		}


		if (hiiriohjaus == false) {
			// This path follows only the second touch, index 1, so a single finger never draws
			// here.
			if (Input.touchCount > 1) {
				if (Input.GetTouch (1).phase == TouchPhase.Ended || Input.GetTouch (1).phase == TouchPhase.Canceled) {
					Piirto = false;
				}

			}
			if (Input.touchCount > 1 && (Input.GetTouch (1).phase == TouchPhase.Moved || Input.GetTouch (1).phase == TouchPhase.Stationary)) {
					
				curr = Camera.main.ScreenToWorldPoint (new Vector3 (Input.GetTouch (1).position.x, Input.GetTouch (1).position.y, (Camera.main.transform.position.z * -1)));
				if (!Bensaloppu) {
					kosketus = true;
				}
				if (curr.x < Camera.main.transform.position.x - 9.96f) {
					if (curr.y < Camera.main.transform.position.y - 6.81f) {
						Piirto = false;
						Pensseli2 = 0;
					}
				}

				if (curr.x > Camera.main.transform.position.x - 9.96f || curr.y > Camera.main.transform.position.y - 6.81f) {

					if (kosketus) {
						// Unlike the mouse path, Piirto is switched on only outside the corner
						// zone and only once kosketus is set.
						Piirto = true;
					}
				}

				if (kosketus == false) {
					Piirto = false;
				}

				curr = transform.InverseTransformPoint (curr);
				if (last.z != -100) {
					createLine (last, curr, lineSizeLarge, lineColorLarge);

					foreach (Vector3 point in points) {
						float d = Vector3.Distance (point, curr);
						if (d < 1 && Random.value > 0.9f) {
							createLine (point, curr, lineSizeSmall, lineColorSmall);
						}
					}
					points.Add (curr);
				}
				last = curr;

			} else {
				last.z = -100;
			} 
		}
	}

			

	/// <summary>
	/// Does nothing unless Piirto is set. start and end are in this object's local space: the
	/// LineRenderer child draws in local space, while the unparented collider object is placed by
	/// converting them to world points.
	/// </summary>
	void createLine (Vector3 start, Vector3 end, float lineSize, Color c) {
		if (Piirto) {
			GameObject lineObject = new GameObject ("canvas" + canvasIndex);
			lineObject.AddComponent<viivavari> ();
			lineObject.transform.SetParent (transform, false);
			lineObject.transform.rotation = transform.rotation;
			LineRenderer lineRend = lineObject.AddComponent<LineRenderer> ();
			lineRend.material = new Material (shader);
			lineRend.material.color = c;
			lineRend.useWorldSpace = false;
			lineRend.SetWidth (lineSize, lineSize);
			lineRend.SetVertexCount (2);
			lineRend.SetPosition (0, start);
			lineRend.SetPosition (1, end);
			canvasIndex++;

			lineObject.AddComponent<Killer> ();

			// --------------------- COLLIDER KEEPER ---------------------
			GameObject colliderKeeper = new GameObject ("colliderKeeper");
			MeshRenderer meshRend = colliderKeeper.AddComponent<MeshRenderer> ();
			MeshFilter mf = colliderKeeper.AddComponent<MeshFilter> ();
			BoxCollider boxCollider = colliderKeeper.AddComponent<BoxCollider> ();
			// The collider sits at the segment midpoint and faces end, so its local z runs along
			// the stroke. It has no parent, so the local points are turned into world ones.
			colliderKeeper.transform.position = transform.TransformPoint (Vector3.Lerp (start, end, 0.5f));

			Rigidbody rb = colliderKeeper.AddComponent<Rigidbody> ();
			rb.isKinematic = true;
			colliderKeeper.transform.LookAt (transform.TransformPoint (end));

			meshRend.material = new Material (shader2);

			mf.mesh = messi;

			boxCollider.material = new PhysicMaterial ("Liukas");

			// Combined with the localScale set below, the box spans 35 by 0.003 by the segment
			// length, centred 0.15 along the object's own y axis.
			boxCollider.size = new Vector3 (5, 0.01f, 1);
			boxCollider.center = new Vector3 (0, 0.5f, 0);



			colliderKeeper.layer = 12;
			// The object has no parent, so its lossyScale equals this localScale, and the
			// lossyScale.z tested below is the segment length.
			colliderKeeper.transform.localScale = new Vector3 (7, 0.3f, Vector3.Distance (start, end));
			colliderKeeper.AddComponent<Killer> ();
			colliderKeeper.AddComponent<poistinvittu> ();


			colliderKeeper.transform.position = transform.TransformPoint (Vector3.Lerp (start, end, 0.5f));
				


			if (Piirto) {

				// Length bands: under 0.1 gives 0, between 0.1 and 1 gives 4, between 1 and 5
				// gives length × 1.2, and above 5 gives length × 2. A length of exactly 0.1, 1 or
				// 5 leaves the previous value. For example, length 3 gives 3.6, which FixedUpdate
				// rounds to 4, and length 6 gives 12.
				if (colliderKeeper.transform.lossyScale.z < 0.1f) {
					muunnin = 0;
				}
				if (colliderKeeper.transform.lossyScale.z < 1f) {
					if (colliderKeeper.transform.lossyScale.z > 0.1f) {
						muunnin = 4;
					}
				}
				if (colliderKeeper.transform.lossyScale.z > 1f) {

					if (colliderKeeper.transform.lossyScale.z < 5f) {

						muunnin = colliderKeeper.transform.lossyScale.z * 1.2f;
					}

				}

				if (colliderKeeper.transform.lossyScale.z > 5f) {
					muunnin = colliderKeeper.transform.lossyScale.z * 2f;
				}
			}
		}
	}

	/// <summary>
	/// Refreshes Pensseli2 on every physics step, so it reflects the latest band, or 0 once Update
	/// has seen Piirto false.
	/// </summary>
	void FixedUpdate() {
		Pensseli2 = Mathf.RoundToInt (muunnin);
	}

}
