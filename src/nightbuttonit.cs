/*
 * Gates eighteen level-select handlers on stored night progress. Each handler stores its sublevel
 * number in "selected_sublvl" and passes "Menu_car" to SimpleSceneFader.ChangeSceneWithFade, but
 * only when the previous level's "lapiNnight" preference is 1. Update refreshes the cached flags
 * every frame, so handlers called from UI events see current values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class nightbuttonit : MonoBehaviour
{
    /// <summary>
    /// lapiN caches "lapiNnight". Handler N+1 checks lapiN, so sublevel N+1 opens only after level
    /// N has been stored as 1.
    /// </summary>
    public int lapi1, lapi2, lapi3, lapi4, lapi5, lapi6, lapi7, lapi8, lapi9, lapi10, lapi11, lapi12, lapi13, lapi14, lapi15, lapi16, lapi17, lapi18;
    
    // Update is called once per frame
    void Update()
    {
        // Reading every frame keeps the cache current even if another script writes progress while
        // this menu is open. A missing key reads as 0, which keeps that level locked.
        lapi1 = PlayerPrefs.GetInt("lapi1night");
        lapi2 = PlayerPrefs.GetInt("lapi2night");
        lapi3 = PlayerPrefs.GetInt("lapi3night");
        lapi4 = PlayerPrefs.GetInt("lapi4night");
        lapi5 = PlayerPrefs.GetInt("lapi5night");
        lapi6 = PlayerPrefs.GetInt("lapi6night");
        lapi7 = PlayerPrefs.GetInt("lapi7night");
        lapi8 = PlayerPrefs.GetInt("lapi8night");
        lapi9 = PlayerPrefs.GetInt("lapi9night");
        lapi10 = PlayerPrefs.GetInt("lapi10night");
        lapi11 = PlayerPrefs.GetInt("lapi11night");
        lapi12 = PlayerPrefs.GetInt("lapi12night");
        lapi13 = PlayerPrefs.GetInt("lapi13night");
        lapi14 = PlayerPrefs.GetInt("lapi14night");
        lapi15 = PlayerPrefs.GetInt("lapi15night");
        lapi16 = PlayerPrefs.GetInt("lapi16night");
        lapi17 = PlayerPrefs.GetInt("lapi17night");
        lapi18 = PlayerPrefs.GetInt("lapi18night");
    }
    /// <summary>
    /// The first sublevel has no prerequisite, so it always stores 1 and changes the scene.
    /// </summary>
    public void ykkonen()
    {
        PlayerPrefs.SetInt("selected_sublvl", 1);
        SimpleSceneFader.ChangeSceneWithFade("Menu_car");
    }

    /// <summary>
    /// Requires lapi1 == 1, meaning "lapi1night" was stored as 1. Any other value, including the 0
    /// of a missing key, makes the call do nothing.
    /// </summary>
    public void kakkonen()
    {
        if (lapi1 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 2);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    /// <summary>
    /// Same pattern shifted by one: lapi2 gates sublevel 3.
    /// </summary>
    public void kolmonen()
    {
        if (lapi2 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 3);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
    public void nelonen()
    {
        if (lapi3 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 4);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    public void vitonen()
    {
        if (lapi4 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 5);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    /// <summary>
    /// Example: lapi5 == 1 stores 6 in "selected_sublvl" and changes the scene, while lapi5 == 0
    /// returns without any effect.
    /// </summary>
    public void kutone()
    {
        if (lapi5 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 6);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
    public void seiska()
    {
        if (lapi6 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 7);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    public void kasi()
    {
        if (lapi7 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 8);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
    public void ysi()
    {
        if (lapi8 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 9);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    /// <summary>
    /// Sublevel 10 is gated by lapi9, which keeps the one-step offset between flag and sublevel.
    /// </summary>
    public void kymppi()
    {
        if (lapi9 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 10);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
    /// <summary>
    /// Sublevel 11 opens only when the "lapi10night" key holds 1.
    /// </summary>
    public void ykstoista()
    {
        if (lapi10 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 11);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    public void kakstoista()
    {
        if (lapi11 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 12);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    public void kolmetoista()
    {
        if (lapi12 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 13);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
    public void neljatoista()
    {
        if (lapi13 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 14);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    public void viistoist()
    {
        if (lapi14 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 15);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    public void kuustoist()
    {
        if (lapi15 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 16);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
    public void seittemetoist()
    {
        if (lapi16 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 17);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
    /// <summary>
    /// The highest handler stores 18 in "selected_sublvl" when lapi17 is 1.
    /// </summary>
    public void kasitoist()
    {
        if (lapi17 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 18);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
}
