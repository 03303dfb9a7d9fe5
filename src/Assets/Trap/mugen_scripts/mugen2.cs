/*
 * Spawns the next stage piece when the player enters this trigger. It picks a random prefab from
 * Stage within an index band set by the "movement" preference and places it 30 units to the right
 * of this object at the same height. Each instance adds at most one piece, because canAddPiece is
 * cleared after the first spawn. Modes 2 and 3 also switch which of the "Text7", "Text8" and
 * "Text9" labels is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class mugen2 : MonoBehaviour {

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
        // Other values of "movement", including 0 when the key is unset, spawn nothing and leave
        // canAddPiece set.
        if (PlayerPrefs.GetInt("movement") == 1)//minimum
        {
            if (collision.gameObject.CompareTag("Player") && canAddPiece == true)
            {

                Vector2 pos = transform.position;
                // The integer Random.Range excludes its upper bound, so this picks index 0 to 8.
                GameObject piece = Stage[Random.Range(0, 9)];
                Instantiate(piece, new Vector2(pos.x + 30, pos.y), Quaternion.identity);
                canAddPiece = false;
            }
        }
        else if (PlayerPrefs.GetInt("movement") == 2)//normal
        {
            if (collision.gameObject.CompareTag("Player") && canAddPiece == true)
            {
                GameObject.Find("Text7").GetComponent<Text>().enabled = false;
                GameObject.Find("Text8").GetComponent<Text>().enabled = true;
                Vector2 pos = transform.position;
                // This picks index 5 to 18, overlapping the easiest band at 5 to 8.
                GameObject piece = Stage[Random.Range(5, 19)];
                Instantiate(piece, new Vector2(pos.x + 30, pos.y), Quaternion.identity);
                canAddPiece = false;
            }
        }
        else if (PlayerPrefs.GetInt("movement") == 3)//muzui
        {
            if (collision.gameObject.CompareTag("Player") && canAddPiece == true)
            {
                GameObject.Find("Text8").GetComponent<Text>().enabled = false;
                GameObject.Find("Text9").GetComponent<Text>().enabled = true;
                Vector2 pos = transform.position;
                // This picks index 15 to 28, so Stage needs at least 29 entries for this mode.
                GameObject piece = Stage[Random.Range(15, 29)];
                Instantiate(piece, new Vector2(pos.x + 30, pos.y), Quaternion.identity);
                canAddPiece = false;
            }
        }
    }
}
