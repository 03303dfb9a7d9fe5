/*
 * On a button press, destroys the "BackGround" object, waits 0.3 seconds, then loads the home
 * scene matching the saved "CLEARSTAGE".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class ToHomeScene3 : MonoBehaviour {
	

	public bool delete = false;

	
	// Use this for initialization
	void Awake () {
	
	}
	public void ButtonPush() {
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
		
		int clearStage = PlayerPrefs.GetInt("CLEARSTAGE");
		if(clearStage ==2){
			SceneManager.LoadScene ("HomeScene2" );}
		else if(clearStage ==3){
			SceneManager.LoadScene ("HomeScene3" );}
		else{
			// Any other value, including 1 and the 0 returned when unset, falls back to
			// "HomeScene1".
			SceneManager.LoadScene ("HomeScene1" );}


	}
}
