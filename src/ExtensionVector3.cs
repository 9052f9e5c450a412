using UnityEngine;

public static class ExtensionVector3
{

    /// <summary>
    /// Pyöritys akseleilla voi kääntää vain 90 asteeseen asti
    /// Tämä optimoi eulerAnglesx välille -90,+90
    /// </summary>
    public static float CalcEulerSafeX(float x){
        if (x >= -90f && x <= 90f) {
            return x;
        }

        // C# % keeps the sign of x, so 100 becomes 100 - 180 = -80 and -100 becomes 80.
        x %= 180f;

        if (x > 0) {
            x -= 180f;
        } else {
            x += 180f;
        }

        return x;
    }

    /// <summary>
    /// Asetetaan euler kulmat
    /// </summary>
    public static Vector3 EulerSafeX(this Vector3 eulerAngles){
        eulerAngles.x = CalcEulerSafeX(eulerAngles.x);
        return eulerAngles;
    }
}
