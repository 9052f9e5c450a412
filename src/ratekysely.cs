using UnityEngine;

public class ratekysely : MonoBehaviour
{

    public GameObject ratekys;

    public int kaynnistyskerrat;
    // Start is called before the first frame update
    void Start()
    {
        kaynnistyskerrat = PlayerPrefs.GetInt("kaynnistyskerrat");

        // The prompt shows only when the stored launch count is exactly 8.
        if (kaynnistyskerrat == 8)
        {
            ratekys.SetActive(true);
        }


    }
}
