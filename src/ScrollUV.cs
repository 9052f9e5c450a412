/*
 * Scrolls this object's material texture horizontally. A steadily growing term adds one unit every
 * tuulenNopeus seconds, and half of a parallax term is added to it; that term is the x position
 * divided by the scale and by parralax.
 */
using UnityEngine;

public class ScrollUV : MonoBehaviour
{
    public float summa = 0f;
    public float summattu = 0f;
    public float parralax = 2.0f;
    public float tuulenNopeus = 2.0f;


    // Update is called once per frame
    void Update()
    {
        MeshRenderer mr = GetComponent<MeshRenderer>();
        Material mat = mr.material;
        Vector2 offset = mat.mainTextureOffset;
        summattu += Time.deltaTime / tuulenNopeus;
        // määrätää joku parallaksi
        summa = transform.position.x / transform.localScale.x / parralax;
        offset.x = summattu + summa / 2;
        mat.mainTextureOffset = offset;
    }
}
