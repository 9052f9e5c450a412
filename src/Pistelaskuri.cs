using UnityEngine;

/// <summary>
/// Pays the best medal's money into the balance once, when kello.Maali turns true. The amounts are
/// set by the level layout script in its Start.
/// </summary>
public class Pistelaskuri : MonoBehaviour
{
    public int kultaraha;
    public int hopearaha;
    public int pronssiraha;

    private kello kello;
    private ScoreManager ScoreManager;
    private bool maksettu;

    void Start()
    {
        kello = FindObjectOfType(typeof(kello)) as kello;
        ScoreManager = FindObjectOfType(typeof(ScoreManager)) as ScoreManager;
    }

    void Update()
    {
        if (kello.Maali && !maksettu)
        {
            maksettu = true;
            if (kello.kulta)
            {
                ScoreManager.score += kultaraha;
            }
            else if (kello.hopea)
            {
                ScoreManager.score += hopearaha;
            }
            else if (kello.pronssi)
            {
                ScoreManager.score += pronssiraha;
            }
        }
    }
}
