using UnityEngine;
using UnityEngine.SceneManagement;


public class LanguageselectedScript : MonoBehaviour {


	
	// Use this for initialization
	void Start () {
	
	}
	public void ButtonPush() {
		int guu = PlayerPrefs.GetInt("gengo");
		int aru = PlayerPrefs.GetInt("Is_agreement");
		
		if (guu==1){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}else if (guu==2){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}else if (guu==3){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}else if (guu==4){
			SceneManager.LoadScene ("ToHomeScene" );
			
		}if (guu==0){
			SceneManager.LoadScene ("LanguageScene" );
			
		}
		
		
		
	}

}
