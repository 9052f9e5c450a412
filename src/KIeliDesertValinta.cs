/*
 * Reads the stored language number in Awake and writes the desert screen's title and unlock label
 * in Start.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class KIeliDesertValinta : MonoBehaviour
{
    public Text KaupunkiText, AvaaMaailmaText;
    public int kieli;




    // Start is called before the first frame update
    void Awake()
    {
        kieli = PlayerPrefs.GetInt("kieli");

    }
    void Start()
    {
        // Only 1 and 2 change the labels. A missing key reads as 0, which leaves the scene's own
        // text.
        if (kieli == 1)
        {




            KaupunkiText.text = "AAVIKKO";
            AvaaMaailmaText.text = "AVAA Maailma";

           

        }

        if (kieli == 2)
        {




            KaupunkiText.text = "DESERT";
            AvaaMaailmaText.text = "Unlock Desert";

           

        }

    }


}
