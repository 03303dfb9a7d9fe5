/*
 * Reloads a stage chosen by the stored RETRY number after a short delay. ButtonPush maps RETRY 1
 * to 9 to one coroutine each, and values outside that range do nothing. Most coroutines only wait
 * and load a stage scene, while J also counts the retry and re-enables the share and retry buttons
 * before loading a different scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class retry : MonoBehaviour
{
	/// <summary>
	/// The count that J increments is the one on the retryicon2 object, which need not be this
	/// instance.
	/// </summary>
	public int RetryCount;


	void Awake()
	{

	}
	public void ButtonPush()
	{	

		// For example, RETRY 4 starts H, which waits 0.3 seconds and loads StageScene4.
		int stageNumber = PlayerPrefs.GetInt ("RETRY");
		if (stageNumber == 1) {
			// Coroutines are started by name, so each string must match its method name exactly.
			StartCoroutine ("E");
			} else if(stageNumber == 2){
			StartCoroutine ("F");	
			}else if(stageNumber == 3){
			StartCoroutine ("G");
			}else if(stageNumber == 4){
			StartCoroutine ("H");
				}else if(stageNumber == 5){
			StartCoroutine ("I");
				}else if(stageNumber == 6){
			StartCoroutine ("J");
				}else if(stageNumber == 7){
			StartCoroutine ("K");
				}else if(stageNumber == 8){
			StartCoroutine ("L");
				}else if(stageNumber == 9){
			StartCoroutine ("M");
				}
	}


	IEnumerator E()
	{
		yield return new WaitForSeconds(0.3f);
	  SceneManager.LoadScene("StageScene");
	}
	IEnumerator F()
	{
		yield return new WaitForSeconds(0.3f);
		SceneManager.LoadScene("StageScene2");
	}
	IEnumerator G()
	{

		yield return new WaitForSeconds(0.3f);
		SceneManager.LoadScene("StageScene3");
	}
	IEnumerator H()
	{
		
		yield return new WaitForSeconds(0.3f);
		SceneManager.LoadScene("StageScene4");
	}
	IEnumerator I()
	{
		yield return new WaitForSeconds(0.3f);
		SceneManager.LoadScene("StageScene5");
	}
	IEnumerator J()
	{
		// Each run adds one; starting from 0, the first run stores KAISUU as 1.
		GameObject.Find("retryicon2").GetComponent<retry>().RetryCount += 1;
		PlayerPrefs.SetInt("KAISUU", GameObject.Find("retryicon2").GetComponent<retry>().RetryCount);
		// The retry and share buttons are turned back on before the scene change.
		GameObject.Find("retryicon2").GetComponent<UnityEngine.UI.Button>().enabled = true;
		GameObject.Find("tweet").GetComponent<UnityEngine.UI.Button>().enabled = true;
		GameObject.Find("line").GetComponent<UnityEngine.UI.Button>().enabled = true;
		GameObject.Find("weibo").GetComponent<UnityEngine.UI.Button>().enabled = true;
		GameObject.Find("facebook").GetComponent<UnityEngine.UI.Button>().enabled = true;

		// J waits 2 seconds, longer than the 0.2 to 0.3 seconds of the other coroutines.
		yield return new WaitForSeconds(2f);
		SceneManager.LoadScene("game_over_endless2");
	}
	IEnumerator K()
	{
		
		yield return new WaitForSeconds(0.2f);
		// From case 7 on, the scene number is one below RETRY: 7, 8 and 9 load StageScene6, 7 and
		// 8.
		SceneManager.LoadScene("StageScene6");
	}
	IEnumerator L()
	{
		
		yield return new WaitForSeconds(0.2f);
		SceneManager.LoadScene("StageScene7");
	}
	IEnumerator M()
	{
		
		yield return new WaitForSeconds(0.2f);
		SceneManager.LoadScene("StageScene8");
	}
}
