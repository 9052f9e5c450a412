using UnityEngine;

public class previousbuttonsuljin : MonoBehaviour
{
    public int lapi4;

    // Start is called before the first frame update
    void Start()
    {
        lapi4 = PlayerPrefs.GetInt("lapi4");
    }

    // Update is called once per frame
    void Update()
    {
        // lapi4 is read once in Start. A stored 0 or a missing key hides this object.
        if (lapi4 == 0)
        {
            this.gameObject.SetActive(false);
        }
    }
}
