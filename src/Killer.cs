using UnityEngine;

/// <summary>
/// Marker added to drawn planks; other scripts only look for it.
/// </summary>
public class Killer : MonoBehaviour
{
}
