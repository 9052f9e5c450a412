/*
 * Shows the intro text and the continue button label in the language stored in PlayerPrefs under
 * "kieli": 2 gives English and 1 gives Finnish. The value is read again every frame, so a change
 * takes effect at once. Any other value, including 0 when the key is missing, leaves the texts as
 * set in the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class intro_kieli : MonoBehaviour
{
    public int kieli = 0; // muuttuja kielelle :)

    public Text introteksti;
    public Text jatkabuttoni;

	void Start ()
    {

	}
	
	// Update is called once per frame
	void Update ()
    {
        kieli = PlayerPrefs.GetInt("kieli");
        if (kieli == 2)
        {
            introteksti.text = "Hi!\nThis game is under developement. You can give review and feedback under options menu.";
            jatkabuttoni.text = "Continue";
        }

        if (kieli == 1)
        {
            introteksti.text = "Hei!\nPelin kehitystyö on kesken. Voit kertoa mielipiteesi ja kehitysideasi asetuksista löytyvien tietojen  kautta.";
            jatkabuttoni.text = "Jatka";
        }
    }
}
