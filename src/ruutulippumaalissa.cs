/*
 * Moves toward target from 1 s to 3 s after Start. Each FixedUpdate step is speed * kerroin, and
 * kerroin grows by lisäys every tick, so the defaults give steps of 5, 7.5 and 10 units.
 */
using UnityEngine;

public class ruutulippumaalissa : MonoBehaviour
{
    public Transform target;
    public bool liikutus;
    public float speed = 5.0F;
    public float kerroin = 0.5F;
    public float lisäys = 0.5F;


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
        float step = speed * kerroin;
        // MoveTowards clamps at target, so the growing step cannot overshoot.
        transform.position = Vector3.MoveTowards(transform.position, target.position, step);
        }
    }
}
