/*
 * Each frame copies this object's RectTransform world position into getposition.
 */
using UnityEngine;

public class BUttonMittari : MonoBehaviour
{

    public Vector3 getposition;

    void Update()
    {
        getposition = this.transform.GetComponent<RectTransform>().position; 
    }
	
}
