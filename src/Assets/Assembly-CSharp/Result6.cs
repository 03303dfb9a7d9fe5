/*
 * Each frame writes the time saved under "TIME6" into the "laptimetext" label with two decimals,
 * so 30.25 shows as "FinishTime30.25sec".
 */
using UnityEngine;
using UnityEngine.UI;

public class Result6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		float timeF = PlayerPrefs.GetFloat("TIME6");

		
		
		int gengo = PlayerPrefs.GetInt("gengo");
		
		// All four language branches write the same text; any other gengo, such as 0 when unset,
		// leaves the label untouched.
		if (gengo==1){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + timeF.ToString("F2")+"sec";
		}else if (gengo==3){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + timeF.ToString("F2")+"sec";
		}else if (gengo==2){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + timeF.ToString("F2")+"sec";
		}else if (gengo==4){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + timeF.ToString("F2")+"sec"; 
		}
		
	
	}
}
