/*
 * Caps the application frame rate at 30 when this object wakes. The setting is global.
 */
using UnityEngine;

public class targetFPS : MonoBehaviour
{
    void Awake()
    {
        Application.targetFrameRate = 30;
    }
    
    
}
