/*
 * Tracks a supply shown as planks that drawing spends. Each physics step it refills while neither
 * Liness nor Liness2 has Piirto set, and drains by their Pensseli counters while either does. It
 * shows the result as a count and a shaded fill bar. Fuel0 marks an empty supply and clears only
 * after the supply refills past 200.
 */
using UnityEngine;

using System.Collections;
using UnityEngine.UI;

public class PlayerScript2 : MonoBehaviour
{
    private int kieli;
    bool kiss;
    Touch touch;

    public float speed;
    public int healtInt;
    public float currentHealth;
    public float maxHealth;
    public float healthSpeed;
    public Text healthText;
    public Image visualHealth;
    float currentValue;
    public float cooldown;
    public float BensaBensa1;
    bool onCD;
    public Canvas canvas;
    public bool kymmenenlautaa = true;
    public Liness2 Liness2;
    public Liness Liness;
    private int kerroin1;
    private int kerroin;
    public bool yks;
    public bool kaks;
    public bool kolme;
    public bool neljä;
    public bool Fuel0 = false;

    public float Health
    {
        get { return currentHealth; }
        set { currentHealth = value; }
    }

    // Use this for initialization
    void Start()
    {
        // Both Piirto flags and Pensseli counters start cleared and the supply starts full, so
        // nothing drains until a Piirto flag is set.
        kieli = PlayerPrefs.GetInt("kieli");
        Liness.Piirto = false;
        Liness2.Piirto = false;
        Liness.Pensseli2 = 0;
        Liness2.Pensseli = 0;
        onCD = false;
        currentHealth = maxHealth;

    }

    void FixedUpdate()
    {
        // Rounded before the clamp and before this step's refill and drain, so healtInt and the
        // text lag the float by one step.
        healtInt = Mathf.RoundToInt(currentHealth);
        if(currentHealth<0)
        {
            currentHealth = 0;
        }

        // Fuel0 turns on below 1 and off only above 200. Emptying also zeroes both Pensseli
        // counters, which stops further drain.
        if (currentHealth < 1)
        {
            Fuel0 = true;
            Liness.Pensseli2 = 0;
            Liness2.Pensseli = 0;
        }
        if (currentHealth > 200 && Fuel0 == true)
        {
            Fuel0 = false;
        }
        if (Input.touchCount > 0)
        {

            touch = Input.GetTouch(0);
            kiss = touch.tapCount > 0;
            if (kiss)
            {
            }
            if (Liness.Piirto == false && Liness2.Piirto == false)
            {
                kerroin = 0;
            }
        }

        // Refill only runs while neither draws: 80 per second below 1000, then 50 per second up to
        // maxHealth. Between 999 and 1000 both apply, giving 130 per second.
        if (currentHealth < 1000f && Liness.Piirto == false && Liness2.Piirto == false)
        {
            Health = Health + 80f * Time.fixedDeltaTime;
        }

        if (currentHealth >= 999 && currentHealth < maxHealth && Liness.Piirto == false && Liness2.Piirto == false)
        {

            Health = Health + 50f * Time.fixedDeltaTime;
        }

        // Each combination of the two Piirto values sets exactly one flag: yks for Liness alone,
        // kaks for both, kolme for Liness2 alone, and neljä for neither.
        if (Liness.Piirto == true && Liness2.Piirto == false)
        {
            yks = true; kaks = false; kolme = false; neljä = false;

        }
        if (Liness2.Piirto == true && Liness.Piirto == true)
        {
            yks = false; kaks = true; kolme = false; neljä = false;

        }
        if (Liness2.Piirto == true && Liness.Piirto == false)
        {
            yks = false; kaks = false; kolme = true; neljä = false;

        }
        if (Liness2.Piirto == false && Liness.Piirto == false)
        {
            yks = false; kaks = false; kolme = false; neljä = true; kerroin = 0;
        }
        // && binds tighter than ||. Since only one flag is set, this passes whenever either Piirto
        // is true.
        if (yks == true || kolme == true || kaks == true && neljä == false)
        {
            if (currentHealth > 0)
            {
                kerroin = 1;
                // The drain is per physics step and not scaled by time: Pensseli2 of 2 and
                // Pensseli of 1 cost 18 a step. The value can go below zero, and the next step
                // clamps it.
                Health = Health - Liness.Pensseli2 * kerroin * 6;
                Health = Health - Liness2.Pensseli * kerroin * 6;


            }
        }

        HandleMovement();
        HandleHealthbar();

        if (Liness.Piirto == true || Liness2.Piirto == true)
        {
            if (onCD == false && currentHealth > 0)
            {
            }
        }

        if (currentHealth == 1)
        {
            StartCoroutine(BensaBensa());
        }
    }

    void HandleMovement()
    {
    }

    void HandleHealthbar()
    {
        // kymmenenlautaa latches on above 200 and off below 10. After a fall the count keeps
        // showing until it drops under 10, and after a refill it shows 0 until it passes 200.
        if (healtInt > 200)
        {
            kymmenenlautaa = true;
        }
        if (healtInt < 10)
        {
            kymmenenlautaa = false;
        }

        if (healtInt > 200 || kymmenenlautaa == true)
        {
            if (kieli == 1)
            {
                // Twenty units make one plank, so 1000 shows 50.
                healthText.text = "Laudat: " + healtInt / 20;
            }
            if (kieli == 2)
            {
                healthText.text = "Plank: " + healtInt / 20;
            }
        }


        if (healtInt < 200 && kymmenenlautaa == false)
        {
            if (kieli == 1)
            {
                healthText.text = "Laudat: " + 0;
            }
            if (kieli == 2)
            {
                healthText.text = "Plank: " + 0;
            }
        }
        currentValue = Map(currentHealth, 0f, maxHealth, 0f, 1f);
        visualHealth.fillAmount = Mathf.Lerp(visualHealth.fillAmount, currentValue, Time.deltaTime * healthSpeed);

        // Above half, red rises from 0 toward 255 as the supply falls, with green 100 and blue
        // 255. Below half, green falls from 100 to 0.
        if (currentHealth > maxHealth / 2f)
        {
            visualHealth.color = new Color32((byte)Map(currentHealth, maxHealth / 2f, maxHealth, 255f, 0f), 100, 255, 255);
        }
        else
        {
            visualHealth.color = new Color32(255, (byte)Map(currentHealth, 0f, maxHealth / 2f, 0f, 100), 255, 255);
        }
    }

    void OnTriggerStay(Collider other)
    {
        // Contact damage is allowed only above 1, so it never pushes the supply below zero. Each
        // hit starts the shared cooldown, which blocks further hits and Healt pickups for its
        // length.
        if (other.tag == "Damage" && onCD == false && currentHealth > 1f)
        {
            StartCoroutine(CoolDownDmg());
            Health--;
        }

        if (other.transform.tag == "Healt" && onCD == false && currentHealth < maxHealth)
        {
            // The check comes before the add, so the add stops at maxHealth.
            currentHealth = Mathf.Min(currentHealth + 10f, maxHealth);
        }
    }

    IEnumerator CoolDownDmg()
    {
        onCD = true;
        yield return new WaitForSeconds(cooldown);
        onCD = false;
    }

    IEnumerator BensaBensa()
    {
        yield return new WaitForSeconds(1);
    }

    public float Map(float x, float in_min, float in_max, float out_min, float out_max)
    {
        return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
    }
}
