/*
 * Button handler that loads the scene named endless, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class endlessContinue : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    public void ButtonPush()
    {
        SceneManager.LoadScene("endless");
    }
}
