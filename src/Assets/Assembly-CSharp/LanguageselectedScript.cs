/*
 * Routes a button press by the saved language number: 1 to 4 go to "ToHomeScene", and 0 goes to
 * "LanguageScene" to choose one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class LanguageselectedScript : MonoBehaviour {


	
	// Use this for initialization
	void Start () {
	
	}
	public void ButtonPush() {
		// Values above 4 or below 0 match no branch, so the press does nothing.
		int gengo = PlayerPrefs.GetInt("gengo");
		
		if (gengo==1){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}else if (gengo==2){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}else if (gengo==3){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}else if (gengo==4){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}if (gengo==0){
			SceneManager.LoadScene ("LanguageScene" );
			
		}
		
		
		
	}

}
