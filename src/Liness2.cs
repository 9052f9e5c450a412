/*
 * Stroke drawing like Liness, but driven only by the first touch, with the rounded length value
 * written to Pensseli. Update maps the touch point into this object's local space and joins it to
 * the previous point with createLine. createLine builds a LineRenderer child plus a kinematic box
 * collider along the segment and stores a length band in muunnin, which FixedUpdate rounds into
 * Pensseli. Drawing needs kosketus, which a tap sets while PlayerScript2 does not report Fuel0,
 * and it stops in a zone to the left of and below the camera.
 */
using UnityEngine;
using System.Collections;

public class Liness2 : MonoBehaviour {


	public Material shader2;
	public Material shader;
	private Vector3 cur, curr;
	/// <summary>
	/// A last.z of -100 means there is no previous point. It is set in every frame without a moving
	/// or stationary first touch.
	/// </summary>
	Vector3 last = new Vector3 (0,0,-100), ButtonArea = new Vector3 (50,50,-100);
	public Mesh messi;
	private int canvasIndex = 0;
	private int colliderKeeperIndex = 1;
	private float lineSizeLarge = 0.4f;
	private float lineSizeSmall = 0.1f;
	public bool Piirto;
	public GameObject particle;

	Color lineColorLarge = new Color(0,0,0,0.5f);

	Color lineColorSmall = new Color(0,0,0,0.1f);

	/// <summary>
	/// Every stroke point since Start. Each new point may get thin lines to earlier points within 1
	/// unit.
	/// </summary>
	ArrayList points;

	float speed = 100;

	public int Pensseli;

	bool kosketus;

	float muunnin;



	GUIStyle labelStyle,linkStyle;


	public bool Bensaloppu;



	private PlayerScript2 PlayerScript2;
	void Start () {
		labelStyle = new GUIStyle();
		labelStyle.normal.textColor = Color.black;
		linkStyle = new GUIStyle();
		linkStyle.normal.textColor = Color.blue;


		kosketus = false;
		points = new ArrayList();



		this.PlayerScript2 = GetComponent<PlayerScript2> ();
		this.PlayerScript2 = FindObjectOfType (typeof(PlayerScript2)) as PlayerScript2;
	
	}
	

	void OnGUI () {
	}




	void penannollaus(){
		Pensseli = 0;

	}



	void Update () {
		// Fuel running out clears Piirto and kosketus, so drawing resumes only after a new tap
		// made with fuel.
		if (this.PlayerScript2.Fuel0) {
			Bensaloppu = true;
			Piirto = false;
			kosketus = false;
		}
		if (!this.PlayerScript2.Fuel0) {
			Bensaloppu = false;
		}

		if (!Piirto) {
			muunnin = 0;
		}


		if (Input.touchCount > 0) {
			if (Input.GetTouch (0).tapCount == 1) {
				if (!Bensaloppu) {
					kosketus = true;
				}
			}
		}
		if (Input.touchCount > 0) {
			// A finished or cancelled first touch ends drawing. In that frame the phase test below
			// also fails, so last is cleared too.
			if (Input.GetTouch (0).phase == TouchPhase.Ended || Input.GetTouch (0).phase == TouchPhase.Canceled) {
				Piirto = false;
			}

		}
		if (Input.touchCount > 0 && (Input.GetTouch (0).phase == TouchPhase.Moved || Input.GetTouch (0).phase == TouchPhase.Stationary)) {
			// The depth is minus the camera's z, which for a camera looking along z puts the point
			// on the z = 0 plane.
			curr = Camera.main.ScreenToWorldPoint (new Vector3 (Input.GetTouch (0).position.x, Input.GetTouch (0).position.y, (Camera.main.transform.position.z * -1)));
			if (!Bensaloppu) {
				kosketus = true;
			}
			// Corner zone, more than 9.96 units left of and 6.81 below the camera. Besides
			// stopping drawing, it zeroes Pensseli at once rather than waiting for FixedUpdate.
			if (curr.x < Camera.main.transform.position.x - 9.96f) {
				if (curr.y < Camera.main.transform.position.y - 6.81f) {
					Piirto = false;
					Pensseli = 0;
				}
			}

			if (curr.x > Camera.main.transform.position.x - 9.96f || curr.y > Camera.main.transform.position.y - 6.81f) {

				if (kosketus) {
					Piirto = true;
				}
			}

			if (kosketus == false) {
				Piirto = false;
			}

			curr = transform.InverseTransformPoint (curr);
			// The first point of a stroke only becomes last. Later points each draw a segment from
			// it.
			if (last.z != -100) {
				createLine (last, curr, lineSizeLarge, lineColorLarge);

				foreach (Vector3 point in points) {
					float d = Vector3.Distance(point, curr);
					// Thin lines appear with a 10 percent chance each. Because they run after the
					// main segment, a drawn thin line leaves muunnin at its own band.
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


	void createLine (Vector3 start, Vector3 end, float lineSize, Color c) {


		// Builds nothing unless Piirto is set. The line child uses local positions, and the
		// unparented collider is placed at the world midpoint facing end.
		if (Piirto) {
		// ------------------- VISUAL-MESH ---------------------
		GameObject lineObject = new GameObject("canvas" + canvasIndex);
		lineObject.AddComponent<viivavari> ();

			lineObject.transform.SetParent(transform, false);
		lineObject.transform.rotation = transform.rotation;
		LineRenderer lineRend = lineObject.AddComponent<LineRenderer>();
		lineRend.material = new Material(shader);
		lineRend.material.color = c;
		lineRend.useWorldSpace = false;
		lineRend.SetWidth(lineSize,lineSize);
		lineRend.SetVertexCount (2);
		lineRend.SetPosition (0, start);
		lineRend.SetPosition (1, end);
		canvasIndex++;

			lineObject.AddComponent<Killer> ();

			// --------------------- COLLIDER KEEPER ---------------------
		GameObject colliderKeeper = new GameObject("colliderKeeper");
			MeshRenderer meshRend = colliderKeeper.AddComponent<MeshRenderer> ();
			MeshFilter mf = colliderKeeper.AddComponent<MeshFilter>();
			BoxCollider boxCollider = colliderKeeper.AddComponent<BoxCollider>();
		colliderKeeper.transform.position = transform.TransformPoint(Vector3.Lerp(start, end, 0.5f));




		Rigidbody rb = colliderKeeper.AddComponent<Rigidbody>();
		rb.isKinematic = true;
		colliderKeeper.transform.LookAt(transform.TransformPoint(end));

		meshRend.material = new Material (shader2);

		mf.mesh = messi;

		boxCollider.material = new PhysicMaterial ("Liukas");

		boxCollider.size = new Vector3 (5, 0.01f, 1);
		boxCollider.center = new Vector3 (0, 0.5f, 0);



		colliderKeeper.layer = 12;
		// The collider has no parent, so lossyScale.z below equals this segment length.
		colliderKeeper.transform.localScale = new Vector3(7, 0.3f, Vector3.Distance(start, end));
			colliderKeeper.AddComponent<Killer> ();
			colliderKeeper.AddComponent<poistinvittu> ();



			if (Piirto) {

				// Same bands as Liness. For example, length 0.5 gives 4, and length 2 gives 2.4,
				// which becomes Pensseli 2.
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
	/// Copies the latest band into Pensseli on every physics step. Pensseli becomes 0 once Update
	/// has seen Piirto false.
	/// </summary>
	void FixedUpdate() {
		Pensseli = Mathf.RoundToInt (muunnin);
	}

}
