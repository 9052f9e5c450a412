/*
 * Keeps a static score counter that is loaded from the saved "Best" preference each time the
 * object is enabled. The counter is reported to a leaderboard through PlayGamesScript, and
 * UIScript's points text is refreshed after each change.
 */
using UnityEngine;

public class ManagerScript : MonoBehaviour
{
    public static ManagerScript Instance { get; private set; }
    public static int Counter { get; private set; }
   

    private void Start()
    {
        Instance = this;
    }

    private void OnEnable()
    {
        Counter = PlayerPrefs.GetInt("Best");
        ParasmatkaCityAdventure();
    }

    public void IncrementCounter()
    {
        // Incrementin när objekt kosketaan
        Counter++;

        UIScript.Instance.UpdatePointsText();
    }

    public void ParasmatkaCityAdventure()
    {
        PlayGamesScript.AddScoreToLeaderboard("YOUR_LEADERBOARD_ID", Counter);
        UIScript.Instance.UpdatePointsText();
    }

}
