using UnityEngine;

public class scoremanagerinsuljinmaaleissa : MonoBehaviour
{

    public bool suljin;
    // Start is called before the first frame update
    void Start()
    {
        // Sets suljin true at Start; the class does nothing else.
        suljin = true;
    }
}
