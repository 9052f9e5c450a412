using UnityEngine;

/// <summary>
/// Sends the new record (kello.tt in milliseconds) to the leaderboard when lähetä is set, then
/// clears the flag.
/// </summary>
public class UIHandler : MonoBehaviour
{
    public bool lähetä;
    public string tulostauluId = "YOUR_LEADERBOARD_ID";

    private kello kello;

    void Start()
    {
        kello = FindObjectOfType(typeof(kello)) as kello;
    }

    void Update()
    {
        if (lähetä)
        {
            lähetä = false;
            PlayGamesScript.AddScoreToLeaderboard(tulostauluId, Mathf.RoundToInt(kello.tt * 1000));
        }
    }
}
