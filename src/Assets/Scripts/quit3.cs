/*
 * On Escape, enables textkakikomi4 on this object, then after 0.3 seconds sets four saved progress
 * keys to 0 and quits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class quit3 : MonoBehaviour {
    void Start()
    {
    }
    // Update is called once per frame
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            StartCoroutine("E");
        }
    }
    IEnumerator E()
    {
        // Enabling it before the wait lets textkakikomi4 run for about 0.3 seconds of frames
        // before the keys are cleared.
        GetComponent<textkakikomi4>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        PlayerPrefs.SetFloat("TIMETIME", 0);
        PlayerPrefs.SetFloat("SCORE", 0);
        PlayerPrefs.SetInt("movement", 0);
        PlayerPrefs.SetInt("KAISUU", 0);
        Application.Quit();
    }
}
