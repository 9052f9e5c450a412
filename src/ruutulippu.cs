/*
 * Moves this object toward target only between 1 s and 3 s after Start. The steps grow each tick
 * because kerroin gains lisäys every FixedUpdate. With the defaults and alkunopeus 0, the steps
 * are 5 * 1.0 = 5, then 7.5, then 10 units.
 */
using UnityEngine;

public class ruutulippu : MonoBehaviour
{
    public bool liikutus;
    float mennytAika;

    public Transform target;
    public float alkunopeus;
    public float speed = 5.0F;
    public float kerroin = 0.5F;
    public float lisäys = 0.5F;
    // Start is called before the first frame update
    void Start()
    {
    
        Invoke("liikutin", 1);
        Invoke("pysäytin", 3);
    }
    void liikutin()
    {
        liikutus = true;
    }
    void pysäytin()
    {
        liikutus = false;
    }
    private void FixedUpdate()
    {
        if (liikutus == true)
        {
        kerroin += lisäys;
        float step = speed * kerroin + alkunopeus;
        // MoveTowards stops exactly at target, so large steps never overshoot.
        transform.position = Vector3.MoveTowards(transform.position, target.position, step);
        }
    }
}
