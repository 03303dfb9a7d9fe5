using UnityEngine;
using UnityEngine.UI;

public class HonyakuScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		int guu = PlayerPrefs.GetInt("gengo");
		
		if (guu==1){
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled=false;
	
		}else if(guu==2){
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled=false;
				
		}else if(guu==3){
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled=false;
	
		}else if(guu==4){
			GameObject.Find("Title").GetComponent<TextLocalizer4>().enabled = true;
			GameObject.Find("Title").GetComponent<TextLocalizer>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer2>().enabled=false;
			GameObject.Find("Title").GetComponent<TextLocalizer3>().enabled=false;
		}
	
	}
}
