using UnityEngine;
using UnityEngine.SceneManagement;

public class goal_endless : MonoBehaviour
{

    public GameObject togetoge;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            SceneManager.LoadScene("endlessScene");
        }
    }
}
