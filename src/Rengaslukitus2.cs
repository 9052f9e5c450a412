using UnityEngine;

public class Rengaslukitus2 : MonoBehaviour
{
    public Vector3 pos2;

    // Update is called once per frame
    void Update()
    {
        pos2 = transform.position;
        // World z is pinned to 0 every frame; x and y stay free.
        transform.position = new Vector3(pos2.x, pos2.y, 0);
    }
}
