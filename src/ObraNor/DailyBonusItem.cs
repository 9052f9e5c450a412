using UnityEngine.UI;
using UnityEngine;

namespace ObraNor
{
    /// <summary>
    /// One day's slot in the daily bonus list.
    /// </summary>
    public class DailyBonusItem : MonoBehaviour
    {
        public Text dayText;
        public Text prizeText;
        public Image iconImg;
        public Image bgImg;
        public GameObject claimObj;
        public GameObject completedObj;

        /// <summary>
        /// Set the values of 1 reward
        /// </summary>
        /// <param name="dayVal">Day value</param>
        /// <param name="prize">Reward prize</param>
        /// <param name="sp">Reward icon</param>
        /// <param name="claimed">Make this as false if the reward is not claimed</param>
        /// <param name="completed">Make this as false if the reward is not completed</param>
        public void SetValues(string dayVal, int prize, Sprite sp, bool claimed = false, bool completed = false)
        {
            dayText.text = dayVal;
            prizeText.text = prize.ToString();
            iconImg.sprite = sp;

            // Claim and completed states are set on their own, so both can be shown or hidden at
            // once.
            claimObj.SetActive(claimed);
            completedObj.SetActive(completed);
        }

        /// <summary>
        /// UI is switched to completed before the claim is forwarded; RewardManager.Instance must
        /// exist, or the call throws after the UI has changed.
        /// </summary>
        public void OnClickClaim()
        {
            claimObj.SetActive(false);
            completedObj.SetActive(true);

            RewardManager.Instance.ClaimReward();
        }

    }
}
