/*
 * PingPong moves y between world 0 and 5 on a 10-second cycle, ignoring the starting height; for
 * example, at 7 seconds y is 3.
 */
using UnityEngine;

public class move4 : MonoBehaviour
{
    void Start()
    {
        initialPosition = transform.position;
    }

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(transform.position.x, Mathf.PingPong(Time.time, 5), transform.position.z);
    }
}
