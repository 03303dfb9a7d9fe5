/*
 * On ButtonPush, tears down the two ad objects' ads, waits 0.3 seconds, destroys the banner and
 * banner2 GameObjects, then loads LanguageScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


public class LanguageScnen2 : MonoBehaviour {
	


	
	// Use this for initialization
	void Awake () {
	
	}
	public void ButtonPush() {
		// The coroutine is started by name, so this string must keep matching the method name E
		// below.
		StartCoroutine("E");
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
	
	private IEnumerator E()
	{
		GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Destroy();
		GameObject.Find("banner").GetComponent<AdMobBanner>().destroy();
		
		// The ads are released before the wait, while their GameObjects still exist and Find can
		// reach them.
		yield return new WaitForSeconds (0.3f);
		
		
		GameObject obj = GameObject.Find("banner");
		Object.Destroy(obj);
		GameObject obj2 = GameObject.Find("banner2");
		Object.Destroy(obj2);
		
		SceneManager.LoadScene ("LanguageScene" );
	}
}
