/*
 * On button press, removes the background object, clears the stored time, score, movement and
 * count values, disposes the interstitials held by both banner objects, then loads the home
 * transition scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class reset4 : MonoBehaviour
{
	public bool delete;
	// Use this for initialization

	void Awake()
	{

	}
	public void ButtonPush()
	{	 
		// The string must match the coroutine method name E exactly.
		StartCoroutine("E");
	}
	

	// Update is called once per frame
	void Update()
	{
	}
	IEnumerator E()
	{
		GameObject obj = GameObject.Find("BackGround");//クリアした時点のBGMを停止
		Destroy(obj);

		PlayerPrefs.SetFloat("TIMETIME", 0);
		PlayerPrefs.SetFloat("SCORE", 0);
		PlayerPrefs.SetInt("movement", 0);
		PlayerPrefs.SetInt("KAISUU", 0);

		// Each interstitial is disposed before its owning object is destroyed; if either banner
		// object is absent, Find returns null and this line throws, ending the coroutine.
		GameObject.Find("banner3").GetComponent<Admob4>().interstitial.Destroy();
		GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Destroy();
		// The wait sits between disposing the ads and destroying their objects.
		yield return new WaitForSeconds(0.3f);

		GameObject gObj2 = GameObject.Find("banner2");
		Destroy(gObj2);
		GameObject gObj3 = GameObject.Find("banner3");
		Destroy(gObj3);
		int ClearStage = PlayerPrefs.GetInt("CLEARSTAGE");
		// Every branch loads the same scene, so CLEARSTAGE has no effect on the result.
		if (ClearStage == 2)
		{
			SceneManager.LoadScene("ToHomeScene");
		}
		else if (ClearStage == 3)
		{
			SceneManager.LoadScene("ToHomeScene");
		}
		else
		{
			SceneManager.LoadScene("ToHomeScene");
		}


	}
}
