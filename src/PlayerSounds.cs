/*
 * Plays trigger sounds on one AudioSource, chosen by tag. The four gravity-zone tags play the
 * gravity clip, the four coin tags play the coin clip at volume 0.7, and "Healt" plays the fuel
 * clip. kuoloäänet plays the kuolo_paukku clip on demand.
 */
using UnityEngine;

public class PlayerSounds : MonoBehaviour
{
    public AudioClip coin, gravity, kuolo_paukku, kuolo_liekki,fuelSounds;

    public AudioSource audios;

    private void Start()
    {
    }

    private void OnTriggerEnter(Collider other)
    {

        if (other.transform.tag == "Kaanteinen1" || other.transform.tag == "Normi1"|| other.transform.tag == "Tutonormi1"|| other.transform.tag == "Tutokaanto1")
        {
            Debug.Log("vitu tutokaanto");
            // This is skipped while anything is already playing on the source, so the gravity clip
            // never overlaps another sound.
            if (!audios.isPlaying)
            {
                audios.PlayOneShot(gravity, 1.0F);
            }
        }
        if (other.transform.tag == "Coin10" || other.transform.tag == "Coin50" || other.transform.tag == "Coin200" || other.transform.tag == "Coin500")
        {
            audios.PlayOneShot(coin , 0.7F); 
            
        }

        if (other.transform.tag == "Healt")
        {
            audios.PlayOneShot(fuelSounds, 0.9f);
        }

    }

    public void kuoloäänet()
    {
        audios.PlayOneShot(kuolo_paukku, 1.0F);
    }
}
