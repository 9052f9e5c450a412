/*
 * Keeps one menu music player alive across scene loads and syncs its mute state from the "mutettu"
 * preference every half second. It destroys itself once one of the listed scenes is active. Awake
 * discards duplicates and applies the stored mute state at once, and Start schedules the periodic
 * check.
 */
using UnityEngine;

public class Menumusa : MonoBehaviour {

    public int mutettu;
    public int mutejuu;
    AudioSource audio;


    /// <summary>
    /// Runs before Start, so the stored mute state is applied from the first frame; lazyUpdate
    /// takes over two seconds later.
    /// </summary>
    void Awake()
    {
        audio = GetComponent<AudioSource>();
        GameObject[] Musa = GameObject.FindGameObjectsWithTag("MusicMenu");

        // The search also counts this object when it carries the tag, so a count above one means
        // another copy exists. Destroy is deferred until the end of the frame, so the lines below
        // still run for this instance.
        if (Musa.Length > 1)
        {
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject);
        mutejuu = PlayerPrefs.GetInt("mutettu");
        mutettu = mutejuu;

        // Only 1 and 0 change the mute flag, and any other stored value leaves the AudioSource as
        // it is. A missing key reads as 0, so the music plays by default.
        if (mutettu == 1)
        {
            audio.mute = true;
        }
        if (mutettu == 0)
        {
            audio.mute = false;
        }

    }
    void lazyUpdate()
    {
        mutejuu = PlayerPrefs.GetInt("mutettu");
        mutettu = mutejuu;

        if (mutettu == 1)
        {
            audio.mute = true;
        }
        if (mutettu == 0)
        {
            audio.mute = false;
        }
        // When the active scene's name matches any entry in this list, the music object destroys
        // itself, so it does not carry on into those scenes.
        if (Application.loadedLevelName == "tutoriaali" || Application.loadedLevelName == "Tutoriaali" || Application.loadedLevelName == "Tuto1-3" || Application.loadedLevelName == "Tuto1-4" || Application.loadedLevelName == "City1-1" || Application.loadedLevelName == "City1-2" || Application.loadedLevelName == "City1-3" || Application.loadedLevelName == "City1-4" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "Night1-1" || Application.loadedLevelName == "Night1-2" || Application.loadedLevelName == "City1-6" || Application.loadedLevelName == "City1-7" || Application.loadedLevelName == "City1-8" || Application.loadedLevelName == "City1-9" | Application.loadedLevelName == "City1-10" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" | Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-5" | Application.loadedLevelName == "City1-5" || Application.loadedLevelName == "City1-11" || Application.loadedLevelName == "City1-12" || Application.loadedLevelName == "City1-13" || Application.loadedLevelName == "City1-14" | Application.loadedLevelName == "City1-15" || Application.loadedLevelName == "City1-16" || Application.loadedLevelName == "City1-17" || Application.loadedLevelName == "City1-18" || Application.loadedLevelName == "Night1-3" || Application.loadedLevelName == "Night1-4" || Application.loadedLevelName == "Night1-5" || Application.loadedLevelName == "Night1-6" || Application.loadedLevelName == "Night1-7" || Application.loadedLevelName == "Night1-8" || Application.loadedLevelName == "Night1-9" || Application.loadedLevelName == "Night1-10" || Application.loadedLevelName == "Night1-11" || Application.loadedLevelName == "Night1-12" || Application.loadedLevelName == "Night1-13" || Application.loadedLevelName == "Night1-14" || Application.loadedLevelName == "Night1-15" || Application.loadedLevelName == "Night1-16" || Application.loadedLevelName == "Night1-17" || Application.loadedLevelName == "AdventureCity" || Application.loadedLevelName == "Desert1-1")
        {
            Destroy(gameObject);
        }
    }
    void Start()
    {
        // The first call comes after two seconds and then every 0.5 s, so mute changes written
        // elsewhere, such as by Mutetaa.mutenappi, show up here within half a second.
        InvokeRepeating("lazyUpdate", 2, .5f);
    }
}
