/*
 * Each frame reads currentHealth from the scene's PlayerScript2; at or below alarajahaly (default
 * 20) it plays the "BensaNytkyttaja" animation and, if audios is idle, the haly clip at 0.13
 * volume, so clips don't overlap.
 */
using UnityEngine;

public class paintinalarajahaly : MonoBehaviour {

	private PlayerScript2 PlayerScript2;

	public float health;
	public Animation anim;
	public AudioClip haly;
	public AudioSource audios;

	public int alarajahaly = 20;

	// Use this for initialization
	void Start () {
	
		this.PlayerScript2 = GetComponent<PlayerScript2>();
		this.PlayerScript2 = FindObjectOfType(typeof(PlayerScript2)) as PlayerScript2;
}

	void nytkyttaja()
	{
		anim.Play ("BensaNytkyttaja", PlayMode.StopAll);
	}
	// Update is called once per frame
	void Update () {
		health = PlayerScript2.currentHealth;

		if (health <= alarajahaly) {

			nytkyttaja();

			if (!audios.isPlaying)
			{
				audios.PlayOneShot (haly, .13f);
			}
		}

	}
}
