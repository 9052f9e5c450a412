using UnityEngine;

/// <summary>
/// Roof death. Sits on the car roof's trigger; the roof touching "Ground", or any caller of
/// kaatokuolema, ends the run once: the game-over panel shows and the death sound plays.
/// </summary>
public class KattoKuolo : MonoBehaviour
{
    public bool Kaatokuoloo;

    /// <summary>
    /// Game-over panel; it holds rahanlaskimenkaynnistaja, which starts the tally when shown.
    /// </summary>
    public GameObject gameover;

    private PlayerSounds PlayerSounds;

    void Start()
    {
        PlayerSounds = FindObjectOfType(typeof(PlayerSounds)) as PlayerSounds;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.tag == "Ground")
        {
            kaatokuolema();
        }
    }

    /// <summary>
    /// Called again and again by its callers; acts only the first time.
    /// </summary>
    public void kaatokuolema()
    {
        if (Kaatokuoloo)
        {
            return;
        }
        Kaatokuoloo = true;
        gameover.SetActive(true);
        PlayerSounds.kuoloäänet();
    }
}
