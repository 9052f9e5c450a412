using UnityEngine;

public class d_gravitaatio : MonoBehaviour
{
    public GameObject kohde;
    public GameObject pelaaja;
    private bool kaannetty;
    //raidan taitosten määrittämistä varten
    private float pos1;
    private float pos2;

    /// <summary>
    /// Any entering collider runs this, not only the player.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Runs only when this object's x has moved since the last relocation, so one position
        // moves the player at most once.
        if(pos1 != pos2)
        {
            //Ajoneuvon kanssa suunnalla väliä
            pelaaja.GetComponent<SimpleCarController>().kaantimien_paivitys();
            //suunnan ottaminen kohteelta
            pelaaja.transform.position = kohde.transform.position;
            //suunnan päivittäminen
            pos2 = this.transform.position.x;
        }
        
    }
    private void Update()
    {
        //suunnan tallentaminen normaaliin tilaan
        pos1 = this.transform.position.x;
        if(pelaaja == null) {
            pelaaja = GameObject.Find("Player");
	    Debug.Log("asd");
        }
    }
}
