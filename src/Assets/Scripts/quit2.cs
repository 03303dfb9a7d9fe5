/*
 * On Escape, stops the timer, saves the current score and time, waits 0.3 seconds, then sets the
 * score, time, movement and KAISUU keys to 0 and quits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class quit2 : MonoBehaviour
{
    void Start()
    {
    }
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
        // Disabling times first stops its Update calls, so countTime no longer advances when it is
        // read two lines below.
        GameObject.Find("timetext").GetComponent<times>().enabled = false;
        PlayerPrefs.SetFloat("SCORE", GameObject.Find("Character").GetComponent<CharacterScript>().Score);
        PlayerPrefs.SetFloat("TIMETIME", GameObject.Find("timetext").GetComponent<times>().countTime);
        yield return new WaitForSeconds(0.3f);
        PlayerPrefs.SetFloat("TIMETIME", 0);
        PlayerPrefs.SetFloat("SCORE", 0);
        PlayerPrefs.SetInt("movement", 0);
        PlayerPrefs.SetInt("KAISUU", 0);
        Application.Quit();
       
    }
}
