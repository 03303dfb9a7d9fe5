/*
 * Pressing Escape starts coroutine E by its string name, so renaming E breaks the call; E waits
 * 0.3 seconds, then quits the application.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class quit : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            StartCoroutine("E");
        }
    }
    IEnumerator E()
    {
        yield return new WaitForSeconds(0.3f);
        Application.Quit();
    }
}
