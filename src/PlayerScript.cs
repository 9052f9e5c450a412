/*
 * Tracks a fuel value for the player. Each Update clamps it to 0–300, drains 2 per cooldown while
 * the jump or right-arrow input is held, and draws it as a text count and a colour-shaded fill
 * bar. Bullet contact costs 20 and starts the same cooldown, and Healt contact adds 100. Fuel0
 * flags an empty tank for other code to read.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayerScript : MonoBehaviour
{
    /// <summary>
    /// Read in Start; 1 gives the "Bensa" label, 2 the "Fuel" label, and any other value leaves the
    /// text unchanged.
    /// </summary>
    private int kieli;
    public float speed;
    public int currentHealth = 0;
    public int Health
    {
        get { return currentHealth; }
        set { currentHealth = value; }
    }
    public int maxHealth;
    public float healthSpeed;
    public Text healthText;
    public Image visualHealth;
    float currentValue;
    public float cooldown;
    public float BensaBensa1;
    bool onCD;
    public Canvas canvas;
    public bool Fuel0 = false;

    // Use this for initialization
    void Start()
    {
        kieli = PlayerPrefs.GetInt("kieli");
        healthText = GameObject.Find("HealthText").GetComponent<Text>();
        visualHealth = GameObject.Find("Health").GetComponent<Image>();
        canvas = GameObject.Find("CanvasPaint").GetComponent<Canvas>();
        onCD = false;
        Fuel0 = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (currentHealth > 300)
        {
            currentHealth = 300;
        }
        // A Bullet can take more than is left; the tank bottoms out at 0, as the paint does.
        if (currentHealth < 0)
        {
            currentHealth = 0;
        }

        HandleMovement();
        HandleHealthbar();

        // && binds tighter than ||, so holding Jump alone passes here; the inner check still needs
        // fuel above zero and no active cooldown.
        if (CrossPlatformInputManager.GetButton("Jump") || Input.GetKey(KeyCode.RightArrow) && currentHealth > 1)
        {
            if (onCD == false && currentHealth > 0)
            {
                StartCoroutine(CoolDownDmg());
                Health = Health - 2;
            }
        }
        if (currentHealth <= 0)
        {
            Fuel0 = true;
        }
        if(currentHealth>0)
        {
            Fuel0 = false;
        }
        }

    void HandleMovement()
    {
    }

    void HandleHealthbar()
    {
        if (kieli == 1)
        {
            healthText.text = "Bensa: " + currentHealth / 3;
        }
        if (kieli == 2)
        {
            healthText.text = "Fuel: " + currentHealth / 3;
        }
        // With maxHealth 300 and fuel 150 the target is 0.5; Lerp moves the bar a fraction of the
        // way toward it each frame.
        currentValue = Map(currentHealth, 0, maxHealth, 0, 1);
        visualHealth.fillAmount = Mathf.Lerp(visualHealth.fillAmount, currentValue, Time.deltaTime * healthSpeed);

        if (currentHealth > maxHealth / 2)
        {
            // Above half, red rises from 0 toward 255 as fuel falls, so the bar goes from green to
            // yellow; at fuel 225 of 300, red is 127. Below half, green falls to 0.
            visualHealth.color = new Color32((byte)Map(currentHealth, maxHealth / 2, maxHealth, 255, 0), 255, 0, 255);
        }
        else
        {
            visualHealth.color = new Color32(255, (byte)Map(currentHealth, 0, maxHealth / 2, 0, 255), 0, 255);
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (other.tag == "Bullet" && onCD == false && currentHealth > 0)
        {
            StartCoroutine(CoolDownDmg());
            Health = Health - 20;
        }

        if (other.transform.tag == "Healt" && onCD == false && currentHealth < maxHealth)
        {
            // This starts no cooldown, so it adds 100 on each physics step of contact; the 300 cap
            // in Update trims the excess.
            currentHealth = currentHealth + 100;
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
        // Linear remap: x at in_min gives out_min, and x at in_max gives out_max. Equal in_min and
        // in_max divide by zero.
        return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
    }
}
