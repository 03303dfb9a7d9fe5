using UnityEngine;
using UnityEngine.SceneManagement;

public class agree : MonoBehaviour {
	
	public void ButtonPush () {
		PlayerPrefs.SetInt( "Is_agreement", 20170527 );
		
		SceneManager.LoadScene ("ToHomeScene" );
		
	}
	
	
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
