/*
 * The first time the player enters this trigger, one randomly chosen prefab from the whole Stage
 * array is placed 30 units to its right. Clearing canAddPiece keeps later entries from spawning
 * more.
 */
using UnityEngine;

public class mugen4 : MonoBehaviour {

    public GameObject[] Stage;
    bool canAddPiece = true;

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
        if (collision.gameObject.CompareTag("Player") && canAddPiece == true)
        {
            Vector2 pos = transform.position;
            // The upper bound is excluded, so with five entries the index is 0 to 4.
            GameObject piece = Stage[Random.Range(0, Stage.Length)];
            Instantiate(piece, new Vector2(pos.x + 30, pos.y), Quaternion.identity);
            canAddPiece = false;
        }
    }
}
