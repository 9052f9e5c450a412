/*
 * Keeps a daily login reward cycle in PlayerPrefs: a day index from 0 to 4, a batch index that
 * wraps over rewardBatch, and the date the last reward was taken. Awake collects the
 * DailyBonusItem children and opens the dialog. UpdateUI compares today's date with the stored
 * date to choose the claim, wait or missed message, and fills each item. ClaimReward adds the
 * current day's amount to PlayerData coins, plays a coin animation from that day's slot, advances
 * the day, stores today's date and refreshes the UI.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using UnityEngine.SceneManagement;

namespace ObraNor
{

    public class RewardManager : MonoBehaviour
    {

        /// <summary>
        /// Day index within the current batch, read as 0 when missing. Setting a value above 4
        /// moves to the next batch and stores 0, so CurrentDay++ from day 4 gives the next batch
        /// and day 0. The Save here also writes the batch set just before it.
        /// </summary>
        public int CurrentDay
        {
            get { return PlayerPrefs.GetInt(CURR_DAY, 0); }
            set
            {
                if (value > 4)
                {
                    CurrentBatch++;
                }
                PlayerPrefs.SetInt(CURR_DAY, value > 4 ? 0 : value);
                PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// Wrapped with Mathf.Repeat over the batch count, so with three batches, setting 3 stores
        /// 0. This setter does not call Save; the Save in the CurrentDay setter writes it.
        /// </summary>
        public int CurrentBatch
        {
            get
            {
                return PlayerPrefs.GetInt(CURR_BATCH, 0);
            }
            set
            {
                PlayerPrefs.SetInt(CURR_BATCH, (int)Mathf.Repeat(value, rewardBatch.Length));
            }
        }

        public Text msgText;

        public DailyRewardBatch[] rewardBatch;

        public GameObject coinAnimParent;
        
        [HideInInspector] public DailyBonusItem[] dailyBonusList;
        public Transform bonusListParent;

        public GameObject dialog;

        const string CURR_DAY = "CURR_DAY";
        const string CURR_BATCH = "CURR_BITCH";
        /// <summary>
        /// Holds DateTime.Today.ToString() from the last claim or miss, and UpdateUI parses it
        /// back.
        /// </summary>
        const string REWARD_TAKEN_TIME = "REWARDTAKENTIME";

        const string MSG_REWARD_CLAIM = "Congratulations! You got {0} Coins, Come back tomorrow for more Rewards";
        const string MSG_REWARD_WAIT = "Wait and come back tomorrow for more rewards";
        const string MSG_REWARD_MISSED = "You didn't come back! come back tomorrow for more rewards";


        private void Awake()
        {
            // Item i shows day i, so the order of the children sets the order of the days on
            // screen.
            dailyBonusList = bonusListParent.GetComponentsInChildren<DailyBonusItem>();
            ShowPopup();
        }

        public void ShowPopup()
        {
            dialog.SetActive(true);
            coinAnimParent.SetActive(false);
            print("current Day is " + CurrentDay);
            UpdateUI();
        }

        /// <summary>
        /// Decides whether today's reward can be claimed and refreshes every day item.
        /// rewardBatch[currentBatch].dailyBonusData needs at least as many entries as there are
        /// items, and more than currentDay.
        /// </summary>
        public void UpdateUI()
        {
            int currentDay = CurrentDay;
            int currentBatch = CurrentBatch;

            bool rewardTaken = false;

            if (PlayerPrefs.HasKey(REWARD_TAKEN_TIME))
            {
                TimeSpan differenceFromLast;
                DateTime lastTaken;

                // If parsing fails, lastTaken is DateTime.MinValue. The gap is then huge, and the
                // missed branch stores today and starts over.
                DateTime.TryParse(PlayerPrefs.GetString(REWARD_TAKEN_TIME), out lastTaken);

                // Only DateTime.Today is stored, so both dates are midnights and the gap is
                // normally whole days. A gap of 0 hours means a claim today, 24 means yesterday,
                // and 48 or more means at least one day was skipped.
                differenceFromLast = DateTime.Today - lastTaken;
                double hrs = differenceFromLast.TotalHours;
              
                // Exactly one day since the last claim, so the current day's reward is offered.
                if (hrs >= 24 && hrs < 48)
                {
                    rewardTaken = true;
                    msgText.text = string.Format(MSG_REWARD_CLAIM, rewardBatch[currentBatch].dailyBonusData[currentDay].quanityOrID);
                }

                if (hrs < 24)
                {
                    msgText.text = MSG_REWARD_WAIT;
                }
                else if (hrs >= 48)
                {
                    // A skipped day does not reset CurrentDay. Only the stored date moves to
                    // today, so tomorrow the gap is 24 hours and the same day's reward is offered.
                    rewardTaken = false;
                    msgText.text = MSG_REWARD_MISSED;
                    PlayerPrefs.SetString(REWARD_TAKEN_TIME, (DateTime.Today.ToString()));
                    PlayerPrefs.Save();
                }
            }
            else
            {
                // No stored date means no reward was ever taken, so the first one can be claimed
                // at once.
                rewardTaken = true;
                msgText.text = string.Format(MSG_REWARD_CLAIM, rewardBatch[currentBatch].dailyBonusData[currentDay].quanityOrID);
            }

            for (int i = 0; i < dailyBonusList.Length; i++)
            {
                // The fourth argument marks only the current day as claimable, and only when
                // rewardTaken is true. The fifth marks earlier days as taken. With currentDay 2,
                // items 0 and 1 are past and item 2 is claimable.
                dailyBonusList[i].SetValues(
                    GetDayString(i), 
                    rewardBatch[currentBatch].dailyBonusData[i].quanityOrID,
                    rewardBatch[currentBatch].dailyBonusData[i].iconSprite,
                    i == currentDay && rewardTaken,
                    i < currentDay);
            }

        }

        /// <summary>
        /// 0 gives "Today", 1 gives "Tomorrow", and any other index is shown 1-based, so 2 gives
        /// "Day 3".
        /// </summary>
        string GetDayString(int val)
        {
            switch (val)
            {
                case 0: return "Today";
                case 1: return "Tomorrow";
                default: return string.Format("Day {0}", val + 1);
            }
        }

        /// <summary>
        /// Uses the current day before advancing it, so the coins and animation belong to the day
        /// being claimed. CurrentDay++ may then roll the batch. The stored date becomes today, so
        /// the refreshed UI shows the wait message (gap 0). This method does not check the date
        /// itself.
        /// </summary>
        public void ClaimReward()
        {
            PlayerData.Instance.Coins +=  rewardBatch[CurrentBatch].dailyBonusData[CurrentDay].quanityOrID;

            ShowAnim(CurrentDay);

            CurrentDay++;
            PlayerPrefs.SetString(REWARD_TAKEN_TIME, (DateTime.Today.ToString()));
            PlayerPrefs.Save();
            UpdateUI();
        }


        /// <summary>
        /// Runs from the inspector context menu and clears every PlayerPrefs key, not only the ones
        /// this class uses.
        /// </summary>
        [ContextMenu("Delete Prefs")]
        void DeletePrefs()
        {
            PlayerPrefs.DeleteAll();
            Debug.Log("Deleted");
        }

        
        #region Reward_Animation

        public RectTransform[] animObjects;
        public RectTransform[] pos;
        public RectTransform targetPos1;
        public RectTransform targetPos2;
        /// <summary>
        /// Resets each coin to scale 1 at slot i, then starts the staggered animation; pos needs an
        /// entry at index i.
        /// </summary>
        public void ShowAnim(int i =0)
        {
            coinAnimParent.SetActive(true);
            foreach (RectTransform rt in animObjects)
            {
                rt.localScale = Vector3.one;
                rt.localPosition = pos[i].localPosition;
            }
            StartCoroutine(AnimateObjects(i));
        }

        /// <summary>
        /// Starts one mover per coin, 0.08 s apart, so with 10 coins the last one starts 0.72 s
        /// after the first.
        /// </summary>
        IEnumerator AnimateObjects(int i)
        {
            foreach (var obj in animObjects)
            {
                StartCoroutine(AnimateOneObject(obj,i));
                yield return new WaitForSeconds(0.08f);
            }
        }

        /// <summary>
        /// Runs in two phases. Over delay0 (0.1 s) a coin moves to a random point near slot id and
        /// grows to 1.2. Over delay1 (0.9 s) it moves to targetPos2 and shrinks back to 1. Each
        /// frame lerps from the current position by a growing fraction, so the motion eases out.
        /// Lerp clamps fractions above 1, and the final value is set exactly after each loop.
        /// </summary>
        IEnumerator AnimateOneObject(RectTransform obj,int id ,float delay0 = .1f, float delay1 = .9f)
        {
            float elapsedTime = 0;
            Vector3 trg = GetStartPos(id);
            while (elapsedTime < delay0)
            {
                elapsedTime += Time.deltaTime;
                float percent = elapsedTime / delay0;
                obj.localPosition = Vector3.Lerp(obj.localPosition, trg, percent);
                obj.localScale = Vector3.Lerp(obj.localScale, Vector3.one * 1.2f, percent);
                yield return null;
            }
            obj.anchoredPosition = trg;
            obj.localScale = Vector3.one * 1.2f;

            elapsedTime = 0;
            trg = Target2Position;

            while (elapsedTime < delay1)
            {
                elapsedTime += Time.deltaTime;
                float percent = elapsedTime / delay1;
                obj.localPosition = Vector3.Lerp(obj.localPosition, trg, percent);
                obj.localScale = Vector3.Lerp(obj.localScale, Vector3.one, percent);
                yield return null;
            }
            obj.anchoredPosition = trg;
            obj.localScale = Vector3.one;
        }

        /// <summary>
        /// Draws a new RandomFloat for x and another for y, so each coin gets its own scatter
        /// around the slot.
        /// </summary>
        Vector2 GetStartPos(int v)
        {
            return new Vector2(
                pos[v].localPosition.x + RandomFloat,
                pos[v].localPosition.y + RandomFloat);
        }

        public Vector2 Target1Position {
            get
            {
                return new Vector2(
                    targetPos1.localPosition.x + RandomFloat1,
                    targetPos1.localPosition.y + RandomFloat1);
            }
        }

        public Vector2 Target2Position
        {
            get
            {
                return new Vector2(
                    targetPos2.localPosition.x + RandomFloat1,
                    targetPos2.localPosition.y + RandomFloat1);
            }
        }

        /// <summary>
        /// Always 0, so the target points get no scatter.
        /// </summary>
        public float RandomFloat1
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The int overload of Random.Range excludes the upper bound, so the offsets are whole
        /// numbers from -55 to 54.
        /// </summary>
        public float RandomFloat
        {
            get
            {
                return UnityEngine.Random.Range(-55, 55);
            }
        }

        #endregion

        /// <summary>
        /// Filled lazily by Instance with the first RewardManager found in the scene; it stays null
        /// while there is none.
        /// </summary>
        static RewardManager _instance;
        /// <summary>
        /// Static reference to the RewardManager instance
        /// </summary>
        public static RewardManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<RewardManager>();
                }

                return _instance;
            }
        }
    }


    /// <summary>
    /// Serializable day record; the constructor with arguments sets day, amount or id, and icon
    /// index, in that order.
    /// </summary>
    [Serializable]
    public class DayRewardData
    {
        public int dayID;
        public int rewardQuantOrID;
        public int iconImageID;

        public DayRewardData()
        {
        }

        public DayRewardData(int day, int quant, int iconID)
        {
            dayID = day;
            rewardQuantOrID = quant;
            iconImageID = iconID;
        }

    }

    /// <summary>
    /// One batch of daily rewards; entry i is day i of the cycle.
    /// </summary>
    [Serializable]
    public class DailyRewardBatch
    {
        public DailyRewardData[] dailyBonusData;
    }

    /// <summary>
    /// quanityOrID is the amount ClaimReward adds to coins and the number shown in the claim
    /// message; iconSprite is passed to the day item.
    /// </summary>
    [Serializable]
    public class DailyRewardData
    {
        public RewardType rewardType;
        public Sprite iconSprite;
        public int quanityOrID;
    }
}
