/*
 * On button press, stores SETUMEIZUMI as 1, waits 0.2 seconds and loads irasutosetumei2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class setumeiscene2 : MonoBehaviour 
{

	void Awake()
	{

	}

	public void ButtonPush()
	{
		StartCoroutine("E");
	}
	// Update is called once per frame
	void Update () 
	{
		
	}
	IEnumerator E()
	{
		// The flag is saved before the wait, so it is already stored when the scene load begins.
		PlayerPrefs.SetInt ("SETUMEIZUMI",1);
		yield return new WaitForSeconds(0.2f);

		SceneManager.LoadScene("irasutosetumei2");

	}

}
