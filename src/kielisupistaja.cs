/*
 * Makes an object pulse in size while the stored language matches its Suomi flag: a ticked Suomi
 * pulses for "kieli" 1, an unticked one for 2. Each physics step rereads the preference. ajastin
 * sets odottaa for 0.01 real seconds, so at most one scale step happens per wait regardless of
 * Time.timeScale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class kielisupistaja : MonoBehaviour {

    int apu;
    public int aika;
    bool odottaa;
    public int kieli;
    public bool Suomi;

	void Start () {

        kieli = PlayerPrefs.GetInt("kieli");

    }
	
	
	void FixedUpdate () {

                kieli = PlayerPrefs.GetInt("kieli");

        if (kieli == 1 && Suomi == true) {

            // Growth phase. With aika = 10, apu runs from 0 through 10, so the scale grows by 0.01
            // per axis 11 times.
            if (apu <= aika && !odottaa)
            {
                transform.localScale += new Vector3(0.01f, 0.01f, 0.01f);
                apu++;
                StartCoroutine(ajastin(0.01f));
            }
            // Shrink phase. With aika = 10 it covers apu 11 through 19, which is nine steps of
            // -0.01.
            if (apu > aika && apu < aika * 2 && !odottaa)
            {
                transform.localScale += new Vector3(-0.01f, -0.01f, -0.01f);
                apu++;
                StartCoroutine(ajastin(0.01f));
            }
            if (apu >= aika * 2 && !odottaa)
            {
                // At apu = 20 the counter restarts and the scale snaps to exactly 1, so each cycle
                // ends at 1 whatever the starting scale was.
                apu = 0;
                transform.localScale = new Vector3(1f, 1f, 1f);
            }

        }
        

         if (kieli == 2 && Suomi == false) {
            
            if (apu <= aika && !odottaa)
            {
                transform.localScale += new Vector3(0.01f, 0.01f, 0.01f);
                apu++;
                StartCoroutine(ajastin(0.01f));
            }
            if (apu > aika && apu < aika * 2 && !odottaa)
            {
                transform.localScale += new Vector3(-0.01f, -0.01f, -0.01f);
                apu++;
                StartCoroutine(ajastin(0.01f));
            }
            if (apu >= aika * 2 && !odottaa)
            {
                apu = 0;
                transform.localScale = new Vector3(1f, 1f, 1f);
            }

        }

    }
    
    public IEnumerator ajastin(float sekunttia)
    {
        odottaa = true;
        yield return new WaitForSecondsRealtime(sekunttia);
        odottaa= false;
    }

}
