/*
 * Hides the main canvas while any of three overlay panels is open and shows it again when all are
 * closed. It also hides the privacy prompt once consent has been saved.
 */
using UnityEngine;

public class canvasOptions : MonoBehaviour {
    public GameObject canvas;
    public bool canvaslukko;
    public GameObject canvasoptions;
    public GameObject RATEKYSELY;
    public GameObject Tietosuojakysely;
    public int tietosuojahyvaksytty;

    // Start is called before the first frame update
    void Start()
    {
        tietosuojahyvaksytty = PlayerPrefs.GetInt("NIMItietosuojahyvaksytty");
    }

    /// <summary>
    /// Writes only the consent flag. tietosuojahyvaksytty keeps the value read in Start, so the
    /// check in Update does not change until Start runs again.
    /// </summary>
    public void hyvaksyn()
    {
        PlayerPrefs.SetInt("NIMItietosuojahyvaksytty", 1);
    }
    // Update is called once per frame
    void Update () {
        if (tietosuojahyvaksytty == 1)
        {
            Tietosuojakysely.SetActive(false);
        }
        // The two conditions are exact opposites, so each frame exactly one of them runs and
        // canvaslukko always matches whether canvas was hidden.
        if (canvasoptions.activeSelf == true || RATEKYSELY.activeSelf == true || Tietosuojakysely.activeSelf == true)
        {
            canvas.SetActive(false);
            canvaslukko = true;
        }
        if (canvasoptions.activeSelf == false && RATEKYSELY.activeSelf == false && Tietosuojakysely.activeSelf == false)
        {
            canvas.SetActive(true);
            canvaslukko = false;
        }
    }
}
