/*
 * Follows a negated sine wave, so after time zero it heads left first, swinging 1 unit around its
 * starting x.
 */
using UnityEngine;

public class move3 : MonoBehaviour
{
    void Start()
    {
        initialPosition = transform.position;
    }

    private Vector3 initialPosition;

    void Update()
    {
        transform.position = new Vector3(Mathf.Sin(Time.time) * -1f + initialPosition.x, initialPosition.y, initialPosition.z);
    }
}
