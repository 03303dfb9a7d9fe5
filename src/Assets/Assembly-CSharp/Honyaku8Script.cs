/*
 * Each frame reads the saved language number "gengo" and enables one of three localizer components
 * on the object "clear", disabling the other two.
 */
using UnityEngine;
using UnityEngine.UI;

public class Honyaku8Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		int gengo = PlayerPrefs.GetInt("gengo");
		
		// Any other value, such as the 0 GetInt returns when "gengo" was never saved, matches no
		// branch and leaves the components as they are.
		if (gengo==1){
			GameObject.Find("clear").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("clear").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("clear").GetComponent<TextLocalizer3>().enabled=false;
	
		}else if(gengo==2){
			GameObject.Find("clear").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("clear").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("clear").GetComponent<TextLocalizer3>().enabled=false;
			
		}else if(gengo==3){
			GameObject.Find("clear").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("clear").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("clear").GetComponent<TextLocalizer2>().enabled=false;
	

		}
	
	
	
	}
}
