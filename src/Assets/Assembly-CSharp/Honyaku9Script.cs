/*
 * Each frame reads the saved language number "gengo" and enables one of three localizer components
 * on the object "ranktitle2", disabling the other two.
 */
using UnityEngine;
using UnityEngine.UI;

public class Honyaku9Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Each branch looks the object up three times per frame, so a renamed or missing
		// "ranktitle2" makes every frame fail on the first lookup.
		int gengo = PlayerPrefs.GetInt("gengo");
		
		if (gengo==1){
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer3>().enabled=false;
	
		}else if(gengo==2){
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer3>().enabled=false;
			
		}else if(gengo==3){
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer2>().enabled=false;
	

		}
	
	
	
	}
}
