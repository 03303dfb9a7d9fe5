/*
 * A platform starts sinking two seconds after the player touches it, then moves down 0.003 units
 * every frame from then on.
 */
using UnityEngine;

public class groundfall2 : MonoBehaviour
{

    bool falling;

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            Invoke("Fall", 2.0f);
        }
    }

    public void Fall()
    {
        falling = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (falling == true)
        {
            transform.position += new Vector3(0f, -0.003f, 0);
        }
    }
}
