/*
 * Sets x to sin(time) plus the starting x, swinging 1 unit either side roughly every 6.28 seconds.
 */
using UnityEngine;

public class move : MonoBehaviour {

	void Start () {
        initialPosition = transform.position;
	}

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(Mathf.Sin(Time.time) * 1 + initialPosition.x, initialPosition.y, initialPosition.z);

    }
}
