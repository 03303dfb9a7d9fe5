/*
 * Loads StageScene8 0.3 seconds after ButtonPush is called, with the delay run in a coroutine.
 */
using UnityEngine;
using System.Collections;

public class start8 : MonoBehaviour {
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
		yield return new WaitForSeconds (0.3f);

		UnityEngine.SceneManagement.SceneManager.LoadScene ("StageScene8");

	}
}
