/*
 * Applies one of five speed presets to time scale, audio volume and physics step; Start picks
 * preset 2, 1.342 times normal speed, and any other number changes nothing.
 */
using UnityEngine;

public class aika : MonoBehaviour
{
    void Start(){
        AIKA(2);
    }
    // luo erilaisia arvoja aika.time pelissä.
    public void AIKA(int aika)
    {
        if(aika == 1){
            Time.timeScale = 1;
            AudioListener.volume = 1.0f;
            Time.fixedDeltaTime = 0.044f;
            aika = 0;
        }
        if(aika == 2){
            Time.timeScale = 1.342f;
            AudioListener.volume = 1.0f;
            Time.fixedDeltaTime = 0.044f;
            aika = 0;
        }
        // Presets 3 and 5 keep whatever fixedDeltaTime the previous preset set.
        if(aika == 3){
            Time.timeScale = 2f;
            AudioListener.volume = 1.0f;
            aika = 0;
        }
        if(aika == 4){
            Time.timeScale = 0.1f;
            // At 0.1 speed this gives a 0.005 s step, which is still one physics step per 0.05
            // real seconds.
            Time.fixedDeltaTime = 0.05f * Time.timeScale;
            AudioListener.volume = 0.4f;
            aika = 0;
        }
        if(aika == 5){
            Time.timeScale = 20f;
            AudioListener.volume = 1.0f;
            aika = 0;
        }
    }
}
