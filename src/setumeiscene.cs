/*
 * On button press, releases the interstitial and banner ads, waits 0.3 seconds, destroys both ad
 * objects and loads the irasutosetumei scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class setumeiscene : MonoBehaviour 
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

		// The ads are released before the wait, and their owning objects are destroyed only after
		// it.
		GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Destroy();


		GameObject.Find("banner").GetComponent<AdMobBanner>().destroy();


		yield return new WaitForSeconds(0.3f);

		GameObject gObj = GameObject.Find("banner");
		Destroy(gObj);
		GameObject gObj2 = GameObject.Find("banner2");
		Destroy(gObj2);

		SceneManager.LoadScene("irasutosetumei");

	}

}
