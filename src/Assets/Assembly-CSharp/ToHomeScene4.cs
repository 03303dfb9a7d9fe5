/*
 * On ButtonPush, destroys the object named BackGround, waits 0.3 seconds, then loads HomeScene4.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class ToHomeScene4 : MonoBehaviour {
	

	public bool delete = false;

	
	// Use this for initialization
	void Awake () {
	
	}
	public void ButtonPush() {
		// The coroutine runs on this GameObject, so deactivating or destroying it before the wait
		// ends stops the scene load.
		StartCoroutine("E");
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private IEnumerator E()
	{
		
		GameObject obj = GameObject.Find("BackGround");
		Object.Destroy(obj);
		
		yield return new WaitForSeconds (0.3f);
		
		SceneManager.LoadScene ("HomeScene4" );
	}
}
