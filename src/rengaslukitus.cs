using UnityEngine;

public class rengaslukitus : MonoBehaviour
{

    public Vector3 pos;

    // Update is called once per frame
    void Update()
    {
        pos = transform.localPosition;
        // Local x is pinned to 1.14 every frame; y and z stay free.
        transform.localPosition = new Vector3(1.14f, pos.y, pos.z);
    }
}
