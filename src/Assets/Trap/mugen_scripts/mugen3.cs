using UnityEngine;

public class mugen3 : MonoBehaviour {

    public GameObject[] Stage;
    bool b = true;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player") && b == true)
        {
            Vector2 pos = transform.position;
            GameObject clone = Stage[Random.Range(0, Stage.Length)];
            Instantiate(clone, new Vector2(pos.x += 30, pos.y = pos.y), Quaternion.identity);
            b = false;
        }
    }
}
