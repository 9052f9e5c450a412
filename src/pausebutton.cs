/*
 * Opens the in-game menu from the pause button, but ignores clicks while two or more fingers touch
 * the screen and for one second after all fingers lift.
 */
using UnityEngine;
using UnityEngine.UI;

public class pausebutton : MonoBehaviour
{
    public Button pause;
    public bool kaksisormee;
    public UI_lvl uilvl;

    public bool venattu = true;

    // Start is called before the first frame update
    void Start()
    {
        pause.onClick.AddListener(painetaan);
    }
    void painetaan()
    {
        if (kaksisormee == false && venattu == true)
        {
            uilvl.loop_ingamemenu();
        }
    }
    void venataan()
    {
        venattu = true;
    }

    private void Update()
    {
        if (Input.touchCount > 1)
        {
            kaksisormee = true;
            venattu = false;
            CancelInvoke("venataan");
        }
        if (Input.touchCount == 0)
        {
            kaksisormee = false;
            // This runs on every zero-touch frame, so invokes pile up. The first one fires one
            // second after the fingers lift, and a new multi-touch cancels them all.
            Invoke("venataan", 1);
        }
    }

}
