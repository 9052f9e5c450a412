using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows ManagerScript.Counter (the best adventure distance) in pointsText.
/// </summary>
public class UIScript : MonoBehaviour
{
    public Text pointsText;

    private static UIScript _instance = null;
    public static UIScript Instance
    {
        get
        {
            if (_instance == null)
            {
                // Lazily found in the scene, as ManagerScript calls it from OnEnable.
                _instance = FindObjectOfType<UIScript>();
            }
            return _instance;
        }
    }

    public void UpdatePointsText()
    {
        pointsText.text = ManagerScript.Counter.ToString();
    }
}
