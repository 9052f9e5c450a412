/*
 * Wraps Unity's Social API, backed by Google Play Games. Start configures and activates the Play
 * Games platform, then signs in unless the saved state says the last check found no signed-in
 * user. A repeating LazyUpdate polls authentication, toggles the sign-in and leaderboard buttons,
 * saves the result, and stops polling once the user is signed in. The static helpers report
 * achievements and scores and open the built-in UIs; their callbacks ignore the success flag.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class PlayGamesScript : MonoBehaviour
{

    public GameObject playKirjauduBtn, tulostauluBtn;
    /// <summary>
    /// The saved state is 0 when no check has run yet, 1 when the user was last seen signed out,
    /// and 2 when last seen signed in.
    /// </summary>
    public int playkirjauduttu;

    void Awake()
    {
        playkirjauduttu = PlayerPrefs.GetInt("playkirjauduttu");
    }

    // Start is called before the first frame update
    void Start()
    {
        // Polling starts after 0.2 s and repeats every 0.6 s, so the buttons catch up with the
        // asynchronous Authenticate result.
        InvokeRepeating("LazyUpdate", 0.2f, 0.6f);
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();


        if(playkirjauduttu == 0 || playkirjauduttu == 2)
        {
            SignIn();
        }
        
    }

    public void SignIn()
    {
        Social.localUser.Authenticate((bool success) =>
        {
        });
    }

    void LazyUpdate()
    {
        if (!Social.localUser.authenticated)
        {
            playKirjauduBtn.SetActive(true);
            tulostauluBtn.SetActive(false);
            playkirjauduttu = 1;
            PlayerPrefs.SetInt("playkirjauduttu", 1);
		}

        if (Social.localUser.authenticated)
        {
            playKirjauduBtn.SetActive(false);
            tulostauluBtn.SetActive(true);
            playkirjauduttu = 2;
            PlayerPrefs.SetInt("playkirjauduttu", 2);
            CancelInvoke("LazyUpdate");
        }
    }

    public static void UnlockAchievement(string id)
    {
        Social.ReportProgress(id, 100, (bool success) =>
        {
            // Ansaitsemisen jälkeen
        });
    }

    public static void IncrementAchievement(string id, int stepsToIncrement)
    {
        PlayGamesPlatform.Instance.IncrementAchievement(id, stepsToIncrement, (bool success) =>
        {
            // Ansaitsemisen jälkeen
        });
    }
    public static void ShowAchievementsUI()
    {
        Social.ShowAchievementsUI();
    }

    public static void AddScoreToLeaderboard(string leaderboardId, long score)
    {
        Social.ReportScore(score, leaderboardId, (bool success) =>
        {
        });
    }

    public static void ShowLeaderboardsUI()
    {
        Social.ShowLeaderboardUI();
    }
}
