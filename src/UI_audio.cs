using UnityEngine;

/// <summary>
/// Menu click sound, on the main camera.
/// </summary>
public class UI_audio : MonoBehaviour
{
    public AudioClip painallus;

    public void Painallus_start()
    {
        GetComponent<AudioSource>().PlayOneShot(painallus);
    }
}
