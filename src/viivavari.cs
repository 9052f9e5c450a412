using UnityEngine;

/// <summary>
/// Marker added to drawn lines; other scripts only look for it.
/// </summary>
public class viivavari : MonoBehaviour
{
}
