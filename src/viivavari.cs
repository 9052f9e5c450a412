using UnityEngine;

/// <summary>
/// Empty marker that Liness and Liness2 add to a drawn line.
/// </summary>
public class viivavari : MonoBehaviour
{
}
