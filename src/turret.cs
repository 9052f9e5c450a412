/*
 * On a timer, picks the nearest object tagged enemyTag that is within range. It turns to face that
 * object when it sits ahead on the left inside a narrow height band, and shows the fire button
 * only then and only while ammuS.ammuttu is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class turret : MonoBehaviour
{

    private Transform target;
    public float range = 15f;
    public Transform partToRotate;
    public Button firebutton;
    public float tahtaysviive = 0.5f;
    public string enemyTag = "Police";
    public ammus ammuS;
    
    void Start()
    {
        // tahtaysviive is read only here, so later changes to it do not alter the interval. The
        // first search runs after two seconds.
        InvokeRepeating("UpdateTarget", 2f, tahtaysviive);
        firebutton.GetComponent<Image>().enabled = false;
        FindObjectOfType<ammus>();
    }

    void UpdateTarget()
    {
        GameObject[] enemies = GameObject.FindGameObjectsWithTag(enemyTag);
        // Starting from infinity lets the first enemy always win the comparison. With no tagged
        // objects, nearestEnemy stays null and the else branch clears the target.
        float shortestDistance = Mathf.Infinity;
        GameObject nearestEnemy = null;
        foreach (GameObject enemy in enemies)
        {
            float distancetoEnemy = Vector3.Distance(transform.position, enemy.transform.position);
            if (distancetoEnemy < shortestDistance)
            {
                shortestDistance = distancetoEnemy;
                nearestEnemy = enemy;
            }
        }
        if (nearestEnemy != null && shortestDistance <= range)
        {
            target = nearestEnemy.transform;
        }
        else
        {
            target = null;
            firebutton.GetComponent<Image>().enabled = false;
        }
    }
    void FixedUpdate()
    {
        if (ammuS.ammuttu)
        {
            firebutton.GetComponent<Image>().enabled = false;
        }
        if (target == null)
            return;
        // Example: with the turret at (10, 0) and a target at (5, 1.5), 5 + 4 = 9 < 10 and 1.5 is
        // strictly inside ±2, so the turret aims. A target at (7, 0) gives 11, so nothing changes
        // and the button keeps its last state.
        if (target.position.x + 4 < transform.position.x)
        {
            if (target.position.y < transform.position.y + 2f)
            {
                if (target.position.y > transform.position.y - 2f)
                {
                    transform.LookAt(target);
                    if(!ammuS.ammuttu)
                    firebutton.GetComponent<Image>().enabled = true;
                }
            }
        }



    }
    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, range);
    }
}
