using UnityEngine;

public class Renkaanpoistin : MonoBehaviour
{
    KattoKuolo KattoKuolo;
    bool kuoltu2;
    // Start is called before the first frame update
    void Start()
    {
        this.KattoKuolo = this.GetComponent<KattoKuolo>();
        KattoKuolo = FindObjectOfType(typeof(KattoKuolo)) as KattoKuolo;
    }

    // Update is called once per frame
    void Update()
    {
        kuoltu2 = KattoKuolo.Kaatokuoloo;

        // Disables itself once Kaatokuoloo turns true, so it stops checking after that.
        if (kuoltu2 == true)
        {
            this.gameObject.SetActive(false);
        }
    }
}
