/*
 * Keeps the player's coin count in PlayerPrefs under COINS and shows it in coinText. Awake loads
 * the stored value, or 1000 when none is saved, and every assignment through Coins writes it back
 * at once.
 */
using UnityEngine;
using UnityEngine.UI;
namespace ObraNor
{
    public class PlayerData : MonoBehaviour
    {
        public Text coinText;

        public int Coins
        {
            get
            {
                return this._coins;
            }
            set
            {
                // Negative values clamp to zero, so setting -50 stores and shows 0.
                this._coins = Mathf.Max(0, value);
                this.coinText.text = this._coins.ToString();
                PlayerPrefs.SetInt(COINS, Coins);
                PlayerPrefs.Save();
            }
        }
        public const string COINS = "PLAYER_COINS";

        private static PlayerData _instance = null;
        public static PlayerData Instance
        {
            get
            {
                // The scene search repeats on each access until a PlayerData is found; after that
                // the cached one is returned.
                if(_instance == null)
                {
                    _instance = GameObject.FindObjectOfType<PlayerData>();
                }
                return _instance;
            }
        }
        private int _coins = 0;

        void Awake()
        {
            Coins = PlayerPrefs.GetInt(COINS, 1000);
        }
    }
}
