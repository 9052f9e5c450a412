/*
 * Maintains the estin blocking flag. A trigger hit from any object outside a fixed list of tags
 * sets it for 3.5 seconds. While Tankkiviesti is active the flag is held on, and it is cleared
 * when the window closes. Two public methods set or clear it directly.
 */
using UnityEngine;

public class viivakinemaatti : MonoBehaviour {

	SimpleCarController SimpleCarController;
	public bool estin;
	private bool viesti;
	public GameObject Tankkiviesti;
	private Tutoikkuna tutoikkuna;

	void Start()
	{
		tutoikkuna = GetComponent<Tutoikkuna>();
		SimpleCarController = GetComponent<SimpleCarController>();
		
		// The scene-wide search replaces the GetComponent result, so SimpleCarController refers to
		// one found anywhere in the scene.
		SimpleCarController = FindObjectOfType( typeof(SimpleCarController)) as SimpleCarController;
		
	}

	public void pysaytysviestipaalle()
	{
		estin = true;
		}

	public void pysaytysviestipois()
	{
		estin = false;
		}

	void OnTriggerEnter(Collider other)
	{
		{
			// Twenty-one tags are ignored, among them Player, Ground, Police, Bullet and the coin
			// tags; every other tag starts a block.
			if(other.transform.tag != "Normi2")
			{
			if(other.transform.tag != "Tutokaanto1")
			{
			if(other.transform.tag != "Tutokaanto2")
			{
				if(other.transform.tag != "kyttaestin")
				{
				if(other.transform.tag != "Police")
				{
				if(other.transform.tag != "Bullet")
				{
				if(other.transform.tag != "Tutonormi1")
				{
				if(other.transform.tag != "Tutonormi2")
				{
				if(other.transform.tag != "Player")
				{
				if(other.transform.tag != "Killer")
				{
				if(other.transform.tag != "Kaanteis")
				{
				if(other.transform.tag != "Normi")
				{
				if(other.transform.tag != "Healt")
				{
				if(other.transform.tag != "KameraNormiksi")
				{
				if(other.transform.tag != "Kaanteinen2")
				{
				if(other.transform.tag != "Kaanteinen1")
				{
				if(other.transform.tag != "Coin100")
				{
				if(other.transform.tag != "Coin50")
				{
				if(other.transform.tag != "Ground")
				{
				if(other.transform.tag != "Coin10")
				{
				if(other.transform.tag != "viivapaalle")
				{
					estin = true;
					// Each hit restarts the reset timer, so the block lasts 3.5 seconds from the
					// latest hit.
					CancelInvoke("neljasek");
					Invoke("neljasek", 3.5f);

				
				
					

					
				}
					}
						}
							}
								}
								}
									}
									}
							}
								}
									}
										}
												}
												}
														}
															}
																}
																	}
																		}
																			}
																				}
																					}

	}
	/// <summary>
	/// Ends a hit's block, unless the message window is shown: then Update ends it when the window
	/// closes.
	/// </summary>
	void neljasek()
	{
		if (!viesti)
		{
			estin = false;
		}
		}

	void Update()
	{
		// viesti records that the window's opening was already handled, so estin is set once when
		// the window opens and cleared once when it closes, not every frame.
		if (Tankkiviesti.activeSelf)
		{
			if (!viesti)
			{
				estin = true;
				viesti = true;

			}
		}

		if (!Tankkiviesti.activeSelf)
		{
			if (viesti)
			{
				// Closing the window clears estin at once, even while a hit's 3.5-second timer is
				// still running.
				estin = false;
				viesti = false;

			}
		}
	}

}
