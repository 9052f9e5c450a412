using UnityEngine;

public class rahanlaskimenkaynnistaja : MonoBehaviour
{
    UI_loppupisteet UI_loppupisteet;
    // Start is called before the first frame update
    void Start()
    {
        this.UI_loppupisteet = this.GetComponent<UI_loppupisteet>();
        // Uses the first UI_loppupisteet in the scene and calls gameooveri once when this object
        // starts.
        UI_loppupisteet = FindObjectOfType(typeof(UI_loppupisteet)) as UI_loppupisteet;
        UI_loppupisteet.gameooveri();
    }
}
