using ObraNor;
using UnityEngine;

/// <summary>
/// The player's coin balance. It is the same balance as PlayerData.Coins: read and written through
/// PlayerData when one is in the scene, else through its PlayerPrefs key.
/// </summary>
public class ScoreManager : MonoBehaviour
{
    public int score
    {
        get
        {
            if (PlayerData.Instance != null)
            {
                return PlayerData.Instance.Coins;
            }
            return PlayerPrefs.GetInt(PlayerData.COINS, 1000);
        }
        set
        {
            if (PlayerData.Instance != null)
            {
                PlayerData.Instance.Coins = value;
                return;
            }
            PlayerPrefs.SetInt(PlayerData.COINS, value);
            PlayerPrefs.Save();
        }
    }
}
