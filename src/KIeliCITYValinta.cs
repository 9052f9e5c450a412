/*
 * Sets two UI labels for the city screen from the language number stored under "kieli". It is read
 * in Awake and applied in Start.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable


public class KIeliCITYValinta : MonoBehaviour
{
    public Text KaupunkiText, onneaText;
    public int kieli;
 



    // Start is called before the first frame update
    void Awake()
    {
        kieli = PlayerPrefs.GetInt("kieli");
       
    }
    void Start()
    {




        // GetInt returns 0 when the key is missing. Values other than 1 and 2 leave the labels as
        // they were set in the scene.
        if (kieli == 1)
        {




            KaupunkiText.text = "KAUPUNKI";
            onneaText.text = "Onnea! \n Avasit Seikkailun!";


        }

        if (kieli == 2)
        {




            KaupunkiText.text = "CITY";
            onneaText.text = "Congratulations!  \n Adventure unlocked!";


        }

    }


}
