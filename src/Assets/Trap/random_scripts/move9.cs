/*
 * PingPong moves y between world 0 and 100 on a 200-second cycle; for example, at 150 seconds y is
 * 50.
 */
using UnityEngine;

public class move9 : MonoBehaviour
{
    void Start()
    {
        initialPosition = transform.position;
    }

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(transform.position.x, Mathf.PingPong(Time.time, 100), transform.position.z);
    }
}
