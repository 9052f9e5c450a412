/*
 * Activates one of eighteen helper objects according to the selected sub-level number. The number
 * is normally read from "selected_sublvl" in preferences during Awake.
 */
using UnityEngine;


#pragma warning disable

public class kentanvalinta : MonoBehaviour
{ 

    public int kentta;
    /// <summary>
    /// When set in the inspector, the stored value is ignored and the inspector's kentta is used.
    /// This allows testing a level directly.
    /// </summary>
    public bool editoidaan;

    public GameObject Apustaja1, Apustaja2, Apustaja3, Apustaja4, Apustaja5, Apustaja6, Apustaja7, Apustaja8, Apustaja9, Apustaja10, Apustaja11, Apustaja12, Apustaja13, Apustaja14, Apustaja15, Apustaja16, Apustaja17, Apustaja18;


    // Start is called before the first frame update
    void Awake()
    {
        if (!editoidaan)
        {
            // GetInt gives 0 when the key is missing, and 0 matches no branch.
            kentta = PlayerPrefs.GetInt("selected_sublvl");
        }

        // Each value from 1 to 18 turns on the helper with the same number. Any other value
        // activates nothing. The objects are only ever switched on, so the rest keep whatever
        // active state the scene gave them. For example, kentta 7 activates Apustaja7 alone, and
        // all eighteen fields must be assigned only if their number can be chosen.
        if (kentta == 1)
        {
            Apustaja1.SetActive(true);
        }
        if (kentta == 2)
        {
            Apustaja2.SetActive(true);
        }
        if (kentta == 3)
        {
            Apustaja3.SetActive(true);
        }
        if (kentta == 4)
        {
            Apustaja4.SetActive(true);
        }
        if (kentta == 5)
        {
            Apustaja5.SetActive(true);
        }
        if (kentta == 6)
        {
            Apustaja6.SetActive(true);
        }
        if (kentta == 7)
        {
            Apustaja7.SetActive(true);
        }
        if (kentta == 8)
        {
            Apustaja8.SetActive(true);
        }
        if (kentta == 9)
        {
            Apustaja9.SetActive(true);
        }
        if (kentta == 10)
        {
            Apustaja10.SetActive(true);

        }
        if (kentta == 11)
        {
            Apustaja11.SetActive(true);
        }
        if (kentta == 12)
        {
            Apustaja12.SetActive(true);
        }
        if (kentta == 13)
        {
            Apustaja13.SetActive(true);
        }
        if (kentta == 14)
        {
            Apustaja14.SetActive(true);
        }
        if (kentta == 15)
        {
            Apustaja15.SetActive(true);
        }

        if (kentta == 16)
        {
            Apustaja16.SetActive(true);
        }

        if (kentta == 17)
        {
            Apustaja17.SetActive(true);
        }

        if (kentta == 18)
        {
            Apustaja18.SetActive(true);
        }
    }


}
