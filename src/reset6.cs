/*
 * Returns to the home scene matching the stored cleared stage, without destroying any object
 * first: after two waits totalling 0.3 seconds it loads HomeScene2, HomeScene3, or HomeScene1 for
 * any other CLEARSTAGE value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class reset6 : MonoBehaviour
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
		
		yield return new WaitForSeconds(0.2f);


		yield return new WaitForSeconds(0.1f);
		int ClearStage = PlayerPrefs.GetInt("CLEARSTAGE");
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
