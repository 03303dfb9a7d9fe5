/*
 * A button press starts coroutine E, which waits 0.3 seconds and then loads the endless_ranking
 * scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;


public class torank4 : MonoBehaviour {

    void Awake()
    {




    }

    // Button クリック時に実行されるメソッド
    public void ButtonPush()
    {
        // Started by name, so E must keep its name.
        StartCoroutine("E");

    }


    // Update is called once per frame
    void Update()
    {

    }


    IEnumerator E()
    {

        yield return new WaitForSeconds(0.3f);
        SceneManager.LoadScene("endless_ranking");

    }


}
