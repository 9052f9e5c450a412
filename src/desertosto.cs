/*
 * Keeps a one-time desert purchase across sessions in PlayerPrefs and hides the osto object once
 * it is bought. Osto only arms the purchase; Update completes it when ScoreManager.score is above
 * 2999. The saved key then hides osto at every later Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class desertosto : MonoBehaviour
{


    private ScoreManager ScoreManager;



    public GameObject osto;

    public int desertOsto;

    public int score;

    public bool ostonappi;


    private void Start()
    {


        ScoreManager = GetComponent<ScoreManager>();
        ScoreManager = FindObjectOfType(typeof(ScoreManager)) as ScoreManager;

        desertOsto = PlayerPrefs.GetInt("desertosto");

        score = ScoreManager.score;


        if (desertOsto == 1)
        {
            osto.SetActive(false);
            ostettu();
        }


    }
    void Update()
    {

        score = ScoreManager.score;

        // 3000 is the lowest passing score.
        if (ostonappi &&score > 2999 && score != 0)
        {
            ostettu();
        }
    }


    public void Osto()
    {
        ostonappi = true;
    }



    void ostettu()
    {
        PlayerPrefs.SetInt("desertosto", 1);
        Invoke("saakeli", .2f);

    }
    void saakeli()
    {

        osto.SetActive(false);
    }
}
