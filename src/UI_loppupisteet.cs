using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// End-of-run tally: the coins gained in this run and the balance.
/// </summary>
public class UI_loppupisteet : MonoBehaviour
{
    public Text kerätytTXT;
    public Text rahatTXT;

    private ScoreManager ScoreManager;
    private int alkupisteet;

    void Start()
    {
        ScoreManager = FindObjectOfType(typeof(ScoreManager)) as ScoreManager;
        alkupisteet = ScoreManager.score;
    }

    public void gameooveri()
    {
        kerätytTXT.text = "+" + (ScoreManager.score - alkupisteet);
        rahatTXT.text = "" + ScoreManager.score;
    }
}
