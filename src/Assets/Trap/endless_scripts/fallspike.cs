using UnityEngine;

public class fallspike : MonoBehaviour
{
    public Vector2 SPEED = new Vector2(0.0f, 0.0f);
    public Vector2 SPEED2 = new Vector2(0.0f, 0.0f);
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        Move();
    }

    // Moving
    void Move()
    {
        Vector2 pos = transform.position;
        pos.y -= SPEED.y;
        transform.position = pos;

    }
}
