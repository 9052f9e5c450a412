/*
 * Picks the night screen's title and unlock text from the stored "kieli" number, which is loaded
 * in Awake before Start applies it.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable


public class KIeliNIGHTValinta : MonoBehaviour
{
    public Text KaupunkiText,  AvaaMaailmaText;
    public int kieli;
 
    // Start is called before the first frame update
    void Awake()
    {
        kieli = PlayerPrefs.GetInt("kieli");

    }
    void Start()
    {




        // A number outside 1 and 2, including the default 0, keeps the text from the scene.
        if (kieli == 1)
        {




            KaupunkiText.text = "YÖ";
            AvaaMaailmaText.text = "AVAA Maailma";

}

        if (kieli == 2)
        {




            KaupunkiText.text = "NIGHT";
            AvaaMaailmaText.text = "Unlock Night levels";

         

        }

    }


}
