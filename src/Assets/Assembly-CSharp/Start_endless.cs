/*
 * On a button press, sets "movement" to 1, removes the "banner" ad object and, after 0.3 seconds,
 * loads the "endless" scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class Start_endless : MonoBehaviour {


	
	// Use this for initialization
	void Awake () {
	
	}
	public void ButtonPush() {
		// The coroutine is started by its name, so renaming E breaks this without a compile error.
		StartCoroutine("E");
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
	
	private IEnumerator E()
	{
		PlayerPrefs.SetInt("movement",1);
		GameObject.Find("banner").GetComponent<AdMobBanner>().destroy();
		
		yield return new WaitForSeconds (0.3f);
		
		GameObject obj = GameObject.Find("banner");
		Object.Destroy(obj);


		SceneManager.LoadScene ("endless" );
	}
}
