/*
 * Every frame, enables one of three localizer components on "laptimetitle" according to the
 * PlayerPrefs key "gengo" and disables the other two.
 */
using UnityEngine;
using UnityEngine.UI;// インポート
using TMPro;
using UnityEngine.Advertisements;
public class Honyaku5Script : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// The key is read again each frame, so a new value stored under it takes effect on the
		// next frame.
		if (PlayerPrefs.GetInt("gengo") == 1)
		{
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer3>().enabled = false;

		}

		else if (PlayerPrefs.GetInt("gengo") == 2)
		{
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer3>().enabled = false;
		}
		else if (PlayerPrefs.GetInt("gengo") == 3)
		{
			// Only indices 1 to 3 are handled here; with any other value nothing is switched and
			// the components keep their current states.
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("laptimetitle").GetComponent<TextLocalizer2>().enabled = false;
		}
	}
}
