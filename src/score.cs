/*
 * Adds one point the first time the player touches this object, saves the running score, refreshes
 * the score label, and switches the hint text and movement mode at set scores. The score lives on
 * the Character's CharacterScript; Start restores it from SCORE, and Update caps it at 999999.
 */
using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
	public float sscore;
	/// <summary>
	/// Cleared after the first scoring contact, so each object counts once however many collisions
	/// follow.
	/// </summary>
	bool notCounted = true;

	// Use this for initialization
	void Start()
	{

		float score = PlayerPrefs.GetFloat("SCORE");
		GameObject.Find("Character").GetComponent<CharacterScript>().Score = score;
		GameObject.Find("scoreText").GetComponent<Text>().text = score.ToString("F0");
	}

	void Update()
	{
		// Checked every frame, so any score at or above 999999 is pulled back to that value.
		if (GameObject.Find("Character").GetComponent<CharacterScript>().Score>= 999999)
			GameObject.Find("Character").GetComponent<CharacterScript>().Score = 999999;
	}
	void OnCollisionEnter2D(Collision2D collision)
	{
		
		if (collision.gameObject.CompareTag("Player") && notCounted)
		{
			GameObject.Find("Character").GetComponent<CharacterScript>().Score += 1;
			PlayerPrefs.SetFloat("SCORE", GameObject.Find("Character").GetComponent<CharacterScript>().Score);
			notCounted = false;
			GameObject.Find("scoreText").GetComponent<Text>().text = (GameObject.Find("Character").GetComponent<CharacterScript>().Score.ToString("F0"));
			// Exact equality fires only when the score lands on 21, switching from Text7 to Text8
			// and setting movement 2; 51 does the same from Text8 to Text9 with movement 3.
			if (GameObject.Find("Character").GetComponent<CharacterScript>().Score == 21) 
			{
				GameObject.Find("Text7").GetComponent<Text>().enabled = false;
				GameObject.Find("Text8").GetComponent<Text>().enabled = true;
				PlayerPrefs.SetInt("movement", 2);
			}
			else if (GameObject.Find("Character").GetComponent<CharacterScript>().Score == 51) 
			{
				GameObject.Find("Text8").GetComponent<Text>().enabled = false;
				GameObject.Find("Text9").GetComponent<Text>().enabled = true;
				PlayerPrefs.SetInt("movement", 3);
			}

		}


	}
}
