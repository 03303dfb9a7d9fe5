/*
 * On button press, removes the background object, waits 0.3 seconds, then loads the home scene
 * matching the stored cleared stage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class reset5 : MonoBehaviour
{
	public bool delete;
	// Use this for initialization

	void Awake()
	{

	}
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
		GameObject obj = GameObject.Find("BackGround");//クリアした時点のBGMを停止
		Destroy(obj);

		yield return new WaitForSeconds(0.3f);
		int ClearStage = PlayerPrefs.GetInt("CLEARSTAGE");
		// CLEARSTAGE 2 and 3 choose their own home scenes; any other value, including 0 when
		// unset, falls back to HomeScene1.
		if (ClearStage == 2)
		{
			SceneManager.LoadScene("HomeScene2");
		}
		else if (ClearStage == 3)
		{
			SceneManager.LoadScene("HomeScene3");
		}
		else
		{
			SceneManager.LoadScene("HomeScene1");
		}


	}
}
