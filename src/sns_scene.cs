/*
 * Loads sns_scene 0.3 seconds after ButtonPush, made of two waits in a row of 0.1 and 0.2 seconds.
 */
using UnityEngine;
using System.Collections;

public class sns_scene : MonoBehaviour {
	void Awake(){
	}
	public void ButtonPush()
	{
		StartCoroutine("E");
	}
	void Update()
	{

	}
	IEnumerator E()
	{

		yield return new WaitForSeconds (0.1f);
		yield return new WaitForSeconds (0.2f);
		UnityEngine.SceneManagement.SceneManager.LoadScene ("sns_scene");
	}
}
