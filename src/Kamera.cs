using UnityEngine;

/// <summary>
/// Level camera: follows the "Player" on x and y at its starting offset, never below minCameraPos.
/// </summary>
public class Kamera : MonoBehaviour
{
    public Vector3 minCameraPos;

    private Transform player;
    private Vector3 offset;

    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player").transform;
        offset = transform.position - player.position;
    }

    void LateUpdate()
    {
        transform.position = new Vector3(player.position.x + offset.x, Mathf.Max(player.position.y + offset.y, minCameraPos.y), transform.position.z);
    }
}
