/*
 * A button press starts coroutine E, which waits 0.2 and then 0.1 seconds, 0.3 s in all, before
 * loading ToRankingScene by name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;


public class torankmae : MonoBehaviour {

    void Awake()
    {




    }

    // Button クリック時に実行されるメソッド
    public void ButtonPush()
    {
		StartCoroutine("E");

    }


    // Update is called once per frame
    void Update()
    {

    }


    IEnumerator E()
    {

		yield return new WaitForSeconds (0.2f);
		yield return new WaitForSeconds (0.1f);
        SceneManager.LoadScene("ToRankingScene");

    }


}
