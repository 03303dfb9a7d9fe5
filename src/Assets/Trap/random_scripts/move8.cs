/*
 * Swings the object horizontally up to 10.5 units either side of its starting x, keeping y and z
 * at their starting values.
 */
using UnityEngine;

public class move8 : MonoBehaviour {

    void Start()
    {
        initialPosition = transform.position;
    }

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(Mathf.Sin(Time.time) * 10.5f + initialPosition.x, initialPosition.y, initialPosition.z);
    }
}
