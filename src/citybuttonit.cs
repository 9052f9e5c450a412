/*
 * Gates the city level-select buttons on saved progress. Update rereads eighteen lapiNcity values
 * from PlayerPrefs every frame, so a clear saved elsewhere takes effect at once. Each button
 * handler opens level N only when level N-1 is recorded as cleared. It then stores N under
 * selected_sublvl and calls SimpleSceneFader.ChangeSceneWithFade with Menu_car. Level 1 is always
 * open.
 */
using UnityEngine;

public class citybuttonit : MonoBehaviour
{
    /// <summary>
    /// Copies of the saved city clears. Only the value 1 counts, and a key that was never written
    /// reads as 0, which keeps the next level locked.
    /// </summary>
    public int lapi1;
    public int lapi2;
    public int lapi3;
    public int lapi4;
    public int lapi5;
    public int lapi6;
    public int lapi7;
    public int lapi8;
    public int lapi9;
    public int lapi10;
    public int lapi11;
    public int lapi12;
    public int lapi13;
    public int lapi14;
    public int lapi15;
    public int lapi16;
    public int lapi17;
    public int lapi18;

    /// <summary>
    /// Polling every frame costs eighteen preference reads per frame, but it means the handlers
    /// below see the latest saved state.
    /// </summary>
    private void Update()
    {
        
        lapi1 = PlayerPrefs.GetInt("lapi1city");
        lapi2 = PlayerPrefs.GetInt("lapi2city");
        lapi3 = PlayerPrefs.GetInt("lapi3city");
        lapi4 = PlayerPrefs.GetInt("lapi4city");
        lapi5 = PlayerPrefs.GetInt("lapi5city");
        lapi6 = PlayerPrefs.GetInt("lapi6city");
        lapi7 = PlayerPrefs.GetInt("lapi7city");
        lapi8 = PlayerPrefs.GetInt("lapi8city");
        lapi9 = PlayerPrefs.GetInt("lapi9city");
        lapi10 = PlayerPrefs.GetInt("lapi10city");
        lapi11 = PlayerPrefs.GetInt("lapi11city");
        lapi12 = PlayerPrefs.GetInt("lapi12city");
        lapi13 = PlayerPrefs.GetInt("lapi13city");
        lapi14 = PlayerPrefs.GetInt("lapi14city");
        lapi15 = PlayerPrefs.GetInt("lapi15city");
        lapi16 = PlayerPrefs.GetInt("lapi16city");
        lapi17 = PlayerPrefs.GetInt("lapi17city");
        lapi18 = PlayerPrefs.GetInt("lapi18city");
    }

    /// <summary>
    /// Level 1 has no prerequisite, so this handler never checks progress.
    /// </summary>
    public void ykkonen()
    {
        PlayerPrefs.SetInt("selected_sublvl", 1);
        SimpleSceneFader.ChangeSceneWithFade("Menu_car");
    }
    /// <summary>
    /// Every handler below follows this pattern: the level number is written before the scene
    /// change is requested. If the previous level is not cleared, the click does nothing and gives
    /// no feedback.
    /// </summary>
    public void kakkonen()
    {
        if (lapi1 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 2);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }
    }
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
    /// <summary>
    /// For example, with lapi4 equal to 1 this stores 5 and changes scene. With lapi4 at 0, or any
    /// value other than 1, it returns without effect.
    /// </summary>
    public void vitonen()
    {
        if (lapi4 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 5);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }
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
    /// Level 10 requires lapi9; the field checked is always one below the level stored.
    /// </summary>
    public void kymppi()
    {
        if (lapi9 == 1)
        {
            PlayerPrefs.SetInt("selected_sublvl", 10);
            SimpleSceneFader.ChangeSceneWithFade("Menu_car");
        }

    }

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

    /// <summary>
    /// Stores 15 only after level 14 is recorded as cleared.
    /// </summary>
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
    /// Level 18 is the last handler, and it opens once lapi17 is 1.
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
