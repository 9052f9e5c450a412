/*
 * Moves this object toward the point of each touch as it begins.
 */
using UnityEngine;

public class gameScript : MonoBehaviour {
    Vector2 pos;

    void Update(){
        
        for (int i = 0; i < Input.touchCount; i++)
        {
        if (Input.touchCount > 0){
        if (Input.GetTouch(i).phase == TouchPhase.Began){
            // The negated camera z is the projection distance: a camera at z -10 projects onto the
            // z 0 plane.
            pos = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(i).position.x, Input.GetTouch(i).position.y, Camera.main.transform.position.z * -1));
            pos = this.transform.InverseTransformPoint(pos);
            this.transform.Translate(pos);
        } 
}}}
}
