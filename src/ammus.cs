using UnityEngine;

/// <summary>
/// The turret's shell, tagged "Bullet". ammu (the fire button) sends it forward; it returns to the
/// barrel when it hits a "Police" car or its lifetime runs out, and ammuttu clears.
/// </summary>
public class ammus : MonoBehaviour
{
    public bool ammuttu;
    public float nopeus = 40f;
    public float elinaika = 1.5f;

    private Vector3 lepopaikka;

    void Start()
    {
        lepopaikka = transform.localPosition;
    }

    public void ammu()
    {
        if (!ammuttu)
        {
            ammuttu = true;
            Invoke("lataa", elinaika);
        }
    }

    void Update()
    {
        if (ammuttu)
        {
            transform.Translate(Vector3.forward * nopeus * Time.deltaTime);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (ammuttu && other.transform.tag == "Police")
        {
            lataa();
        }
    }

    void lataa()
    {
        CancelInvoke("lataa");
        ammuttu = false;
        transform.localPosition = lepopaikka;
    }
}
