using UnityEngine;

public class startmae2: MonoBehaviour {


	void Start(){

	}




	void Update()
	{
		int gap = PlayerPrefs.GetInt("CLEARSTAGE");
		if (gap == 2) {
			UnityEngine.SceneManagement.SceneManager.LoadScene ("HomeScene2");
		} else if (gap == 3) {
			UnityEngine.SceneManagement.SceneManager.LoadScene ("HomeScene3");
		} else if (gap == 1) {
			UnityEngine.SceneManagement.SceneManager.LoadScene ("HomeScene1");

		}
	}


}
