/*
 * Holds one public Canvas1 reference and defines no behaviour.
 */
using UnityEngine;

public class d_autohj : MonoBehaviour
{
    public GameObject Canvas1;
}
