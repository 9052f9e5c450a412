/*
 * Shows Unity ads with no score change; ShowAd shows at once if one is ready, while pelkka_ShowAd
 * checks and shows 0.2 seconds later.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Ads1 : MonoBehaviour
{
   private void ad(){
        if(Advertisement.IsReady()){
            Advertisement.Show();
        }
    }
    void Start(){
         Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
    }
    public void ShowAd(){
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);

            if(Advertisement.IsReady())
        {
            Advertisement.Show();
            
        }
    }
    public void pelkka_ShowAd(){
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        // Invoke finds ad by its name, so renaming that method breaks this call.
        Invoke("ad", 0.2f);
    }
}
