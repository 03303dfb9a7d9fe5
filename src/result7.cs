/*
 * Each frame copies SCORE, TIMETIME, movement and KAISUU into the Text1 to Text4 labels. reset3
 * zeroes these same keys.
 */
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
		// These int keys are widened to float so that F0 prints them as whole numbers. A missing
		// key reads as 0 and shows as 0.
		float movement = PlayerPrefs.GetInt("movement");
		float retryCount = PlayerPrefs.GetInt("KAISUU");



		GameObject.Find("Text1").GetComponent<Text>().text = "" + Score.ToString("F0") +"";
		GameObject.Find("Text2").GetComponent<Text>().text = "" + lapTimeF.ToString("F2") +"";
		GameObject.Find("Text3").GetComponent<Text>().text = "" + movement.ToString("F0") + "";
		GameObject.Find("Text4").GetComponent<Text>().text = "" + retryCount.ToString("F0") + "";



	}
}
