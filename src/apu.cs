/*
 * Sets osuma while the trigger is occupied and a five-second timer, started while occupied, has
 * finished; an exit clears osuma and the timer flag.
 */
using System.Collections;
using UnityEngine;

public class apu : MonoBehaviour
{
    public bool osuma;
    bool ok;
    bool ok2;
    bool odottaa;
    // Update is called once per frame
    void Update()
    {
        if(ok == true && !odottaa){
            StartCoroutine(ajastin(5));
        }
        if(ok == true && ok2 == true){
            osuma = true;
        }
        else{
            osuma = false;
            ok2 = false;
        }
    }
    void OnTriggerStay(Collider other){
    ok = true;
    }
    void OnTriggerExit(Collider other){
    ok = false;   
    }
    public IEnumerator ajastin(float sekunttia){
        odottaa = true;
        // A real-time wait, so the Time.timeScale presets in aika do not stretch these five
        // seconds.
        yield return new WaitForSecondsRealtime(sekunttia);
        ok2 = true;
        odottaa = false;
        }
    }
