/*
 * Keeps one music object alive across scene loads. Each frame it moves to the object named
 * AudiolisterillePositio and applies the stored mute flag, and it destroys itself in the listed
 * menu and level-select scenes.
 */
using UnityEngine;

public class TexasTechno : MonoBehaviour {

	public int mutettu;
	public int mutejuu;
	private AudioSource audio;
	private audiolistenerinposs audiolistenerinposs;
	public Vector3 pospos;
public GameObject sissu;
	public Vector3 audiolisteripos;

	void Awake()
	{	
		audiolistenerinposs = GetComponent<audiolistenerinposs>();
		audio = GetComponent<AudioSource>();

		GameObject[] obj = GameObject.FindGameObjectsWithTag("Music");

		// More than one Music-tagged object means one is already playing, so this copy is removed.
		if(obj.Length > 1)
		{
			Destroy(this.gameObject);
		}
		DontDestroyOnLoad(this.gameObject);
		mutejuu = PlayerPrefs.GetInt("mutettu");
		}

	void start()
	{
        mutejuu = PlayerPrefs.GetInt("mutettu");
		audiolistenerinposs = FindObjectOfType( typeof(audiolistenerinposs)) as audiolistenerinposs;
		audiolistenerinposs = GetComponent<audiolistenerinposs>();
		InvokeRepeating("lazyUpdate", 2.0f, 0.5f);
	}

	
		void lazyUpdate()
	  {
	}

	void Update () {
		if(Application.loadedLevelName == "levelvalinta" || Application.loadedLevelName == "levelvalinta_city" || Application.loadedLevelName == "Menu_car"|| Application.loadedLevelName == "Menu_lvl" || Application.loadedLevelName == "levelvalinta_night" || Application.loadedLevelName == "levelvalinta_desert")
		{
            Destroy (this.gameObject);

        }

		audiolistenerinposs = GetComponent<audiolistenerinposs>();

		if(sissu == null)
		{
			sissu = GameObject.Find("AudiolisterillePositio");
			}
		// Needs an object named AudiolisterillePositio in the current scene; the lookup runs only
		// while sissu is null.
		pospos = sissu.transform.position;
		transform.position = pospos;
				mutettu = mutejuu;

		// mutejuu is read from the mutettu key in Awake; values other than 0 or 1 leave the mute
		// state as it is.
		if (mutettu == 1)
		{
			audio.mute = true;	
			}
			if (mutettu == 0)
		{		
					audio.mute = false;}
	}
}
