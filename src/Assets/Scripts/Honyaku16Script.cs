/*
 * Every frame, reads the saved language index "gengo" from PlayerPrefs and leaves exactly one of
 * three localizer components enabled on the "Texten" object, disabling the other two.
 */
using UnityEngine;
using UnityEngine.UI;// インポート
using TMPro;
using UnityEngine.Advertisements;
public class Honyaku16Script : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// Values 1 to 3 pick TextLocalizer, TextLocalizer2 or TextLocalizer3; a missing key reads
		// as 0 and, like any other value, changes nothing.
		if (PlayerPrefs.GetInt("gengo") == 1)
		{
			GameObject.Find("Texten").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("Texten").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("Texten").GetComponent<TextLocalizer3>().enabled = false;

		}

		else if (PlayerPrefs.GetInt("gengo") == 2)
		{
			GameObject.Find("Texten").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("Texten").GetComponent<TextLocalizer3>().enabled = false;
			GameObject.Find("Texten").GetComponent<TextLocalizer>().enabled = false;
		}
		else if (PlayerPrefs.GetInt("gengo") == 3)
		{
			GameObject.Find("Texten").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("Texten").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("Texten").GetComponent<TextLocalizer>().enabled = false;
		}
	}
}
