/*
 * Measures how far the object tagged Player has moved along x since Start and shows it with the
 * saved best distance and the next goal. It also awards a level bonus each time the distance
 * passes a fixed threshold. Start caches the player, its starting x and a ScoreManager, and blanks
 * both message texts. Each Update reads lvl and next from PlayerPrefs and runs the threshold
 * checks against last frame's distance. It then measures the new distance, saves a new best and
 * rewrites the distance line. A crossed threshold raises the score, saves the new lvl (and, below
 * the top level, the new next) and starts delayed Invoke calls that show the bonus text, play
 * sounds and later clear the messages.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meter : MonoBehaviour
{
	
    /// <summary>
    /// Distance line, rewritten every frame as metres, best in brackets and goal, e.g. "126m (300m)
    /// Next Level 200m".
    /// </summary>
    public Text guitexty;
    /// <summary>
    /// Shows the level-complete message set by a threshold block; blanked in Start and again 3
    /// seconds after each level.
    /// </summary>
    public Text lvltexty;
    /// <summary>
    /// Shows bonusteksti, written by jalkipamaus 1 second after a level is reached and blanked 3 or
    /// 5 seconds after it.
    /// </summary>
    public Text bonustexty;
    /// <summary>
    /// Replaced in Start by the object tagged Player, so an Inspector value is overwritten; if no
    /// object has that tag, reading its transform in Start throws.
    /// </summary>
    public GameObject player;
	/// <summary>
	/// Player x when Start ran; every later distance is measured from here, in either direction.
	/// </summary>
	private float beginPos;
	private float curPos;
    /// <summary>
    /// Whole metres; the level blocks read it before Update recomputes it, so they see the previous
    /// frame's value.
    /// </summary>
    public int metrimaara;
    /// <summary>
    /// Together with the 0.1 factor in Update, scales world units to metres; at 10, one unit is one
    /// metre.
    /// </summary>
    public int multiplier = 10;
    /// <summary>
    /// Mirrors the saved "lvl" key and is reloaded at the top of every Update, so the saved value
    /// is what drives the checks.
    /// </summary>
    public int lvl;
    /// <summary>
    /// On-screen goal; also reloaded from PlayerPrefs each frame and overwritten by the threshold
    /// blocks.
    /// </summary>
    public int next;
    public string bonusteksti;
    public string lvlteksti;
    /// <summary>
    /// Receives the level bonuses through its score field.
    /// </summary>
    private ScoreManager ScoreManager;
    public int scorett;
    public AudioClip Bonus;
    public AudioClip LevelCoin;
    public AudioSource audioss;

    void Start()
    {
        // The next line replaces this result, so the ScoreManager used is the one FindObjectOfType
        // returns from the scene.
        this.ScoreManager = GetComponent<ScoreManager>();
        this.ScoreManager = FindObjectOfType(typeof(ScoreManager)) as ScoreManager;
        player = GameObject.FindGameObjectWithTag("Player");
        // Both message texts start blank, so nothing shows until a level is reached.
        leveltekstinpoistin();
        bonustekstinpoistin();

        beginPos = player.transform.position.x;
    }

    /// <summary>
    /// Called by name through Invoke 3 seconds after a level is reached; renaming it means changing
    /// those strings too.
    /// </summary>
    void leveltekstinpoistin()
    {
        lvltexty.text = " ";
    }

    void bonustekstinpoistin()
    {
        bonustexty.text = " ";
    }

    /// <summary>
    /// Runs 1 second after a level is reached: shows the bonus text, repeats the Bonus sound and
    /// schedules jalkikilina 1 second later, so the coin sound lands at about 2 seconds.
    /// </summary>
    void jalkipamaus()
    {
        bonustexty.text = bonusteksti;
        audioss.PlayOneShot(Bonus, 0.7f);
        Invoke("jalkikilina", 1f);
    }

    /// <summary>
    /// Last step of the per-level sound chain; plays LevelCoin more quietly than Bonus.
    /// </summary>
    void jalkikilina()
    {
        audioss.PlayOneShot(LevelCoin, 0.4f);
    }

    void Update()
    {
        // PlayerPrefs.GetInt gives 0 for a missing key, so a fresh save starts at lvl 0 and next 0
        // until the block below sets the first goal.
        lvl = PlayerPrefs.GetInt("lvl");
        next = PlayerPrefs.GetInt("next");

        // Keeps the first goal at 200 while on level 0; at exactly 200 both this block and the
        // next one run, and the next block's 400 wins.
        if (metrimaara <= 200 && lvl == 0)
        {
            next = 200;
            PlayerPrefs.SetInt("next", 200);
        }

        // Each block fires once because it moves lvl off the value it tests. The blocks are
        // separate ifs in rising order, so a large jump chains them in one frame: at lvl 0 with
        // 450 m this block sets lvl 1, then the next block sees 450 >= 400 with lvl 1 and fires
        // too, adding 500 + 1000. Because lvl is saved while distance restarts from the Start
        // position, a saved level skips the bonuses already paid.
        if (metrimaara >= 200 && lvl == 0)
        {
            lvl = 1;

            PlayerPrefs.SetInt("lvl", 1);
            print("bonus1");

            lvlteksti = "LEVEL 1 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +500";
            // If FindObjectOfType found no ScoreManager in Start, this line throws a
            // NullReferenceException.
            this.ScoreManager.score += 500;
            lvltexty.text = lvlteksti;

            // Timeline after a level: Bonus sound now, bonus text and Bonus again at 1 s,
            // LevelCoin at 2 s, level text cleared at 3 s.
            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);
            

            Invoke("leveltekstinpoistin", 3f);
            // Level 1 clears the bonus text at 3 s, leaving it up for 2 s; the later levels use 5
            // s, which gives 4 s.
            Invoke("bonustekstinpoistin", 3f);
            // next is set to the threshold of the following block (400 here), so the on-screen
            // goal matches what the next check needs.
            next = 400;
            PlayerPrefs.SetInt("next", 400);
        }

        // Same pattern as level 1 with a larger bonus; goals grow by 200 or 300 per level and
        // bonuses rise from 500 to 7500.
        if (metrimaara >= 400 && lvl == 1)
        {
            lvl = 2;

            PlayerPrefs.SetInt("lvl", 2);
            print("bonus2");

            lvlteksti = "LEVEL 2 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +1000";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 1000;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 600;
            PlayerPrefs.SetInt("next", 600);
        }

        if (metrimaara >= 600 && lvl == 2)
        {
            lvl = 3;

            PlayerPrefs.SetInt("lvl", 3);
            print("bonus3");

            lvlteksti = "LEVEL 3 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +2000";
            this.ScoreManager.score += 2000;
            lvltexty.text = lvlteksti;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 800;
            PlayerPrefs.SetInt("next", 800);
        }

        // Worked case: saved lvl 3 at 805 m. 805 >= 800, so score rises by 2500, lvl 4 and next
        // 1000 are saved, and the distance line shows the 1000m goal in this same frame.
        if (metrimaara >= 800 && lvl == 3)
        {
            lvl = 4;

            PlayerPrefs.SetInt("lvl", 4);
            print("bonus4");

            lvlteksti = "LEVEL 4 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +2500";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 2500;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 1000;
            PlayerPrefs.SetInt("next", 1000);
        }

        if (metrimaara >= 1000 && lvl == 4)
        {
            lvl = 5;
            PlayerPrefs.SetInt("lvl", 5);
            print("bonus5");

            lvlteksti = "LEVEL 5 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +3000";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 3000;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 1300;
            PlayerPrefs.SetInt("next", 1300);
        }

        if (metrimaara >= 1300 && lvl == 5)
        {
            lvl = 6;
            PlayerPrefs.SetInt("lvl", 6);
            print("bonus6");

            lvlteksti = "LEVEL 6 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +3500";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 3500;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 1600;
            PlayerPrefs.SetInt("next", 1600);
        }

        if (metrimaara >= 1600 && lvl == 6)
        {
            lvl = 7;
            PlayerPrefs.SetInt("lvl", 7);
            print("bonus7");

            lvlteksti = "LEVEL 7 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +3700";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 3700;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 1900;
            PlayerPrefs.SetInt("next", 1900);
        }

        if (metrimaara >= 1900 && lvl == 7)
        {
            lvl = 8;
            PlayerPrefs.SetInt("lvl", 8);
            print("bonus8");

            lvlteksti = "LEVEL 8 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +4000";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 4000;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 2100;
            PlayerPrefs.SetInt("next", 2100);
        }

        if (metrimaara >= 2100 && lvl == 8)
        {
            lvl = 9;
            PlayerPrefs.SetInt("lvl", 9);
            print("bonus9");

            lvlteksti = "LEVEL 9 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +4200";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 4200;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 2400;
            PlayerPrefs.SetInt("next", 2400);
        }

        if (metrimaara >= 2400 && lvl == 9)
        {
            lvl = 10;
            PlayerPrefs.SetInt("lvl", 10);
            print("bonus10");

            lvlteksti = "LEVEL 10 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +4500";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 4500;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 2700;
            PlayerPrefs.SetInt("next", 2700);
        }

        if (metrimaara >= 2700 && lvl == 10)
        {
            lvl = 11;
            PlayerPrefs.SetInt("lvl", 11);
            print("bonus11");

            lvlteksti = "LEVEL 11 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +4800";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 4800;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 3000;
            PlayerPrefs.SetInt("next", 3000);
        }

        if (metrimaara >= 3000 && lvl == 11)
        {
            lvl = 12;
            PlayerPrefs.SetInt("lvl", 12);
            print("bonus12");

            lvlteksti = "LEVEL 12 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +5000";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 5000;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 3300;
            PlayerPrefs.SetInt("next", 3300);
        }

        if (metrimaara >= 3300 && lvl == 12)
        {
            lvl = 13;
            PlayerPrefs.SetInt("lvl", 13);
            print("bonus13");

            lvlteksti = "LEVEL 13 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +5200";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 5200;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 3600;
            PlayerPrefs.SetInt("next", 3600);
        }

        if (metrimaara >= 3600 && lvl == 13)
        {
            lvl = 14;
            PlayerPrefs.SetInt("lvl", 14);
            print("bonus14");

            lvlteksti = "LEVEL 14 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +5400";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 5400;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 3900;
            PlayerPrefs.SetInt("next", 3900);
        }

        if (metrimaara >= 3900 && lvl == 14)
        {
            lvl = 15;
            PlayerPrefs.SetInt("lvl", 15);
            print("bonus15");

            lvlteksti = "LEVEL 15 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +5700";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 5700;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 4200;
            PlayerPrefs.SetInt("next", 4200);
        }

        if (metrimaara >= 4200 && lvl == 15)
        {
            lvl = 16;
            PlayerPrefs.SetInt("lvl", 16);
            print("bonus16");

            lvlteksti = "LEVEL 16 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +6000";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 6000;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 4500;
            PlayerPrefs.SetInt("next", 4500);
        }

        if (metrimaara >= 4500 && lvl == 16)
        {
            lvl = 17;
            PlayerPrefs.SetInt("lvl", 17);
            print("bonus17");

            lvlteksti = "LEVEL 17 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +6500";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 6500;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 4800;
            PlayerPrefs.SetInt("next", 4800);
        }

        if (metrimaara >= 4800 && lvl == 17)
        {
            lvl = 18;
            PlayerPrefs.SetInt("lvl", 18);
            print("bonus18");

            lvlteksti = "LEVEL 18 COMPLETE";
            bonusteksti = "LEVEL BONUS!! \n +7000";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 7000;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
            next = 5000;
            PlayerPrefs.SetInt("next", 5000);
        }

        // MAXIMUM LEVEL.
        

        if (metrimaara >= 5000 && lvl == 18)
        {
            // lvl moves past 18, so this block runs once; next is not changed here, so the display
            // keeps showing 5000 as the goal.
            lvl = 19;
            // No block tests lvl 19, so no bonus is paid after this one.
            PlayerPrefs.SetInt("lvl", 19);
            print("bonus18");

            lvlteksti = "GONGRATULATIONS! YOU BEAT THE GAME (BETA)";
            bonusteksti = "LIKE YOU NEED ANY MONEY??!!";
            lvltexty.text = lvlteksti;
            this.ScoreManager.score += 7500;

            audioss.PlayOneShot(Bonus, 0.7f);
            Invoke("jalkipamaus", 1f);

            Invoke("leveltekstinpoistin", 3f);
            Invoke("bonustekstinpoistin", 5f);
        }
        
        //Levelit loppuu :(

        curPos = player.transform.position.x - beginPos;
        // RoundToInt then Abs gives whole metres in either direction: with multiplier 10, a move
        // of -12.6 units gives -12.6, rounds to -13 and shows as 13; with multiplier 20 the same
        // move gives 25.
        metrimaara = Mathf.Abs(Mathf.RoundToInt(curPos * multiplier * 0.1f));

        // The best value only rises; with no saved key GetInt gives 0, so the first positive
        // distance becomes the best.
        if (metrimaara > PlayerPrefs.GetInt("Best"))
        {
            PlayerPrefs.SetInt("Best", metrimaara);
        }

        // Uses next as changed by any block above in this frame, and reads Best again so a record
        // set this frame shows at once.
        guitexty.text = metrimaara + "m (" + PlayerPrefs.GetInt("Best") + "m)  Next Level " + next + "m";
    }
}
