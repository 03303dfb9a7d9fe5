/*
 * PingPong moves y between world 0 and 4 on an 8-second cycle, ignoring the starting height; x and
 * z stay unchanged.
 */
using UnityEngine;

public class move5 : MonoBehaviour
{
    void Start()
    {
        initialPosition = transform.position;
    }

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(transform.position.x, Mathf.PingPong(Time.time, 4), transform.position.z);
    }
}
