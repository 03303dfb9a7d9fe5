using UnityEngine;
using UnityEngine.UI;



public class times : MonoBehaviour
{
	public float timetime;

	//It is a variable that actually displays the time
	public float countTime;


	//set the starting time
	void Start()
	{
		float startTime =	PlayerPrefs.GetFloat ("TIMETIME");
		// Writes to the object named timetext rather than to this one, so this component must sit
		// on timetext.
		GameObject.Find ("timetext").GetComponent<times> ().countTime = startTime;
		GameObject.Find("timetext").GetComponent<Text>().text=startTime.ToString("F2");

	}

	void Update()
	{	//Count up from the set time
		countTime += Time.deltaTime;

		// The cap keeps the text at most six characters, "999.99".
		if (countTime >= 999.99f) {
				countTime = 999.99f;
			}

		GetComponent<Text>().text = countTime.ToString("F2");
	}
}
