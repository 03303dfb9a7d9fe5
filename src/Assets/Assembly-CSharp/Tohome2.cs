/*
 * As soon as it starts, resets the saved time, score, "movement" and "KAISUU" values to 0, then
 * loads HomeScene2 or HomeScene3 for "CLEARSTAGE" 2 or 3, otherwise HomeScene1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Tohome2 : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
		PlayerPrefs.SetFloat("TIMETIME", 0f );
		PlayerPrefs.SetFloat("SCORE", 0f );
		PlayerPrefs.SetInt("movement", 0);

		PlayerPrefs.SetInt("KAISUU", 0);
		
		int clearStage = PlayerPrefs.GetInt("CLEARSTAGE");
		if(clearStage ==2){
 			SceneManager.LoadScene ("HomeScene2" );
		}else if(clearStage ==3){
			SceneManager.LoadScene ("HomeScene3" );
			
		}else{
			SceneManager.LoadScene ("HomeScene1" );}
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
