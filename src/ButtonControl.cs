/*
 * Steps this object's CarouselRotator one position and, first, when the last toggle is on going
 * forward or the first going back, moves nextDigit the same way, chaining like a carry.
 */
using AsPerSpec;
using UnityEngine;
using UnityEngine.UI;

public class ButtonControl : MonoBehaviour
{
    public ButtonControl nextDigit;
    public Toggle first, last;

    CarouselRotator rotator;

    void Start()
    {
        rotator = gameObject.GetComponent<CarouselRotator>();
    }

    public void Move(bool forward)
    {
        if (nextDigit != null)
        {
            if (forward)
            {
                if (last.isOn)
                {
                    nextDigit.Move(true);
                }
            }
            else
            {
                if (first.isOn)
                {
                    nextDigit.Move(false);
                }
            }
        }
        // rotator is found in Start, so Move must not run before Start.
        rotator.Step(forward);
    }
}
