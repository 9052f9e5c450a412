/*
 * Deactivates its object once life seconds have passed since Activate, which also moves it to the
 * world origin. Activate must run first: while timeToDie is still 0, the first Update deactivates
 * the object.
 */
using UnityEngine;

public class Projectile : MonoBehaviour {

	public float life = 2.0f;
	public float speed = 10.0f;

	float timeToDie;

	void Update()
	{
		CountDown();
		AutoMove();
	}

	public void Activate()
	{
		timeToDie = Time.time + life;
		transform.position = Vector3.zero;
	}

	void Deactivate()
	{
		gameObject.SetActiveRecursively(false);
	}

	void CountDown()
	{
		if (timeToDie < Time.time)
		{
			Deactivate();
		}
	}

	void AutoMove()
	{
    }
}
