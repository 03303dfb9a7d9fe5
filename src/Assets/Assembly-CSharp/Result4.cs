using UnityEngine;
using UnityEngine.UI;

public class Result4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		float score = PlayerPrefs.GetFloat("TIME4");

		
		
		int guu = PlayerPrefs.GetInt("gengo");
		
		if (guu==1){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + score.ToString("F2")+"sec";
		}else if (guu==3){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + score.ToString("F2")+"sec";
		}else if (guu==2){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + score.ToString("F2")+"sec";
		}else if (guu==4){
			GameObject.Find("laptimetext").GetComponent<Text>().text = "FinishTime" + score.ToString("F2")+"sec"; 
		}
		
	
	}
}
