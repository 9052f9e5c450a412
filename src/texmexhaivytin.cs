/*
 * Each enable starts fading the TextMeshPro face colour's alpha by 0.25 per second in FixedUpdate,
 * keeping its RGB from resetface.
 */
using UnityEngine;
using TMPro;

public class texmexhaivytin : MonoBehaviour
{
    public bool haivyta;
    public TextMeshPro tp;
    public Color colorface;
    public Color resetface;

    void Awake()
    {

    }

    void OnEnable()
    {
        // Alpha is not restored here, so a re-enable resumes fading from the current value.
        haivyta = true;
    }
    void FixedUpdate()
    {
        if (haivyta == true)
        {
            colorface.a -= 0.25f * Time.fixedDeltaTime;
            colorface.r = resetface.r;
            colorface.b = resetface.b;
            colorface.g = resetface.g;
            tp.faceColor = colorface;

        }
    }
}
