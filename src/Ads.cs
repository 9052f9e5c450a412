/*
 * Shows a Unity ad on request, initializing the ad service in test mode before each show; ShowAd
 * also adds to the ScoreManager found at Start.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Ads : MonoBehaviour
{
    public ScoreManager scoreManager;
    void Start(){
         Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
         // ShowAd uses this reference, so a ScoreManager must exist in the scene when Start runs.
         scoreManager = FindObjectOfType(typeof(ScoreManager)) as ScoreManager;
    }
    public void ShowAd(){
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);

            if(Advertisement.IsReady())
        {
            Advertisement.Show();
            // The 1000 points are added only when an ad was ready and shown.
            scoreManager.score += 1000;
        }
    }
    public void pelkka_ShowAd(){
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
            if(Advertisement.IsReady())
        {
            Advertisement.Show();
            
        }
    }
}
