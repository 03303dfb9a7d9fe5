using UnityEngine;
using UnityEngine.UI;

public class Honyaku9Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		int guu = PlayerPrefs.GetInt("gengo");
		
		if (guu==1){
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer3>().enabled=false;
	
		}else if(guu==2){
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer3>().enabled=false;
			
		}else if(guu==3){
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("ranktitle2").GetComponent<TextLocalizer2>().enabled=false;
	

		}
	
	
	
	}
}
