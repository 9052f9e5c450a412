/*
 * Declares only an empty public constructor and no other members.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class moottoriaani : MonoBehaviour {

    public moottoriaani()
    {

    }
}
