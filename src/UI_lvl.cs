using UnityEngine;

/// <summary>
/// In-level menu: loop_ingamemenu shows the menu when hidden and hides it when shown.
/// </summary>
public class UI_lvl : MonoBehaviour
{
    public GameObject ingamemenu;

    public void loop_ingamemenu()
    {
        ingamemenu.SetActive(!ingamemenu.activeSelf);
    }
}
