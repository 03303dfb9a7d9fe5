using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class result7 : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{

	}
	// Update is called once per frame
	void Update()
	{
		float Score = PlayerPrefs.GetFloat("SCORE");
		float lapTimeF = PlayerPrefs.GetFloat("TIMETIME");
		float legT = PlayerPrefs.GetInt("movement");
		float lapT = PlayerPrefs.GetInt("KAISUU");



		GameObject.Find("Text1").GetComponent<Text>().text = "" + Score.ToString("F0") +"";
		GameObject.Find("Text2").GetComponent<Text>().text = "" + lapTimeF.ToString("F2") +"";
		GameObject.Find("Text3").GetComponent<Text>().text = "" + legT.ToString("F0") + "";
		GameObject.Find("Text4").GetComponent<Text>().text = "" + lapT.ToString("F0") + "";



	}
}
