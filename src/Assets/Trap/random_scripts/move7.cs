/*
 * PingPong moves y between world 0 and 1 on a 2-second cycle, ignoring the starting height; x and
 * z stay unchanged.
 */
using UnityEngine;

public class move7 : MonoBehaviour {

	void Start () {
        initialPosition = transform.position;
    }

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(transform.position.x, Mathf.PingPong(Time.time, 1), transform.position.z);

    }
}
