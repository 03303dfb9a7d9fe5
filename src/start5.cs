/*
 * On ButtonPush, calls destroy on the banner's AdMobBanner, waits 0.3 seconds, destroys the banner
 * object, then loads StageScene5.
 */
using UnityEngine;
using System.Collections;

public class start5 : MonoBehaviour {
	void Start(){
	}

	public void ButtonPush()
	{
		StartCoroutine ("E");


	}

	void Update()
	{


	}

	IEnumerator E()
	{
		GameObject.Find("banner").GetComponent<AdMobBanner>().destroy();
		yield return new WaitForSeconds (0.3f);
		// The banner is found by name a second time, so it must still exist after the wait.
		GameObject obj = GameObject.Find("banner");
		Destroy(obj);
		UnityEngine.SceneManagement.SceneManager.LoadScene ("StageScene5");

	}
}
