using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;



public class LanguageselectScript : MonoBehaviour {


	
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
		
		yield return new WaitForSeconds (0.2f);
		
		
		yield return new WaitForSeconds (0.1f);
		
		
		SceneManager.LoadScene ("settei" );
	}
}
