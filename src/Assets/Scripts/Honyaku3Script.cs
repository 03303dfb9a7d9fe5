/*
 * Every frame, selects which of four localizer components is enabled on the "MicMessage" object
 * from the PlayerPrefs key "gengo", enabling the matching one and disabling the rest.
 */
using UnityEngine;
using UnityEngine.UI;// インポート
using TMPro;
using UnityEngine.Advertisements;
public class Honyaku3Script : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// Index 1 maps to TextLocalizer, and 2 to 4 map to TextLocalizer2 to TextLocalizer4; for
		// example, gengo 3 leaves only TextLocalizer3 enabled.
		if (PlayerPrefs.GetInt("gengo") == 1)
		{
			GameObject.Find("MicMessage").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer3>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer4>().enabled = false;
		}

		else if (PlayerPrefs.GetInt("gengo") == 2)
		{
			GameObject.Find("MicMessage").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer3>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer4>().enabled = false;
		}
		else if (PlayerPrefs.GetInt("gengo") == 3)
		{
			GameObject.Find("MicMessage").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer4>().enabled = false;
		}
		else if (PlayerPrefs.GetInt("gengo") == 4)
		{
			// A value outside 1 to 4, including 0 when the key has never been saved, matches no
			// branch, so the components keep whatever states they already had.
			GameObject.Find("MicMessage").GetComponent<TextLocalizer4>().enabled = true;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("MicMessage").GetComponent<TextLocalizer3>().enabled = false;
		}
	}
}
