/*
 * Button handlers that fade to the car menu or the level menu scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainCamScene2 : MonoBehaviour
{
    public void OpenScene1Button()
    {

        SimpleSceneFader.ChangeSceneWithFade("Menu_car");
    }
    public void OpenLVLSCENEButton()
    {

        SimpleSceneFader.ChangeSceneWithFade("Menu_lvl");
    }
}
