/*
 * Each frame reads the saved language number "gengo" and enables exactly one of four localizer
 * components on the object "Title", disabling the other three, so this label supports a fourth
 * language.
 */
using UnityEngine;
using UnityEngine.UI;

public class HonyakuScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		int gengo = PlayerPrefs.GetInt("gengo");
		
		// gengo 1 maps to TextLocalizer, 2 to TextLocalizer2, 3 to TextLocalizer3 and 4 to
		// TextLocalizer4; any other value, including the 0 returned when the key was never saved,
		// changes nothing.
		if (gengo==1){
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled=false;
	
		}else if(gengo==2){
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled=false;
				
		}else if(gengo==3){
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled=false;
	
		}else if(gengo==4){
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled=false;
		}
	
	}
}
