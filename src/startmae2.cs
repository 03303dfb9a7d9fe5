/*
 * Each frame reads CLEARSTAGE and loads HomeScene1, 2 or 3 for values 1 to 3; other values, 0 when
 * unsaved included, keep waiting.
 */
using UnityEngine;

public class startmae2: MonoBehaviour {


	void Start(){

	}




	void Update()
	{
		int clearStage = PlayerPrefs.GetInt("CLEARSTAGE");
		if (clearStage == 2) {
			UnityEngine.SceneManagement.SceneManager.LoadScene ("HomeScene2");
		} else if (clearStage == 3) {
			UnityEngine.SceneManagement.SceneManager.LoadScene ("HomeScene3");
		} else if (clearStage == 1) {
			UnityEngine.SceneManagement.SceneManager.LoadScene ("HomeScene1");

		}
	}


}
