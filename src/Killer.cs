using UnityEngine;

/// <summary>
/// Empty marker that Liness and Liness2 add to a drawn line and its collider object.
/// </summary>
public class Killer : MonoBehaviour
{
}
