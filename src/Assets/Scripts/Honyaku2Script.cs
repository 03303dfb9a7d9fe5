/*
 * Every frame, maps the stored "gengo" index from PlayerPrefs to one of four localizer components
 * on the "SubTitle" object, enabling that one and disabling the other three so only one of them is
 * left enabled.
 */
using UnityEngine;
using UnityEngine.UI;// インポート
using TMPro;
using UnityEngine.Advertisements;
public class Honyaku2Script : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// GameObject.Find runs on every line, so "SubTitle" must be active in the scene and carry
		// all four components, or the lookup yields null and the property access throws.
		if (PlayerPrefs.GetInt("gengo") == 1)
		{
			GameObject.Find("SubTitle").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer3>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer>().enabled = true;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer4>().enabled = false;
		}

		else if (PlayerPrefs.GetInt("gengo") == 2)
		{
			// The order of assignments within a branch does not matter; only the enabled states
			// left at the end of the frame count.
			GameObject.Find("SubTitle").GetComponent<TextLocalizer3>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer2>().enabled = true;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer4>().enabled = false;
		}
		else if (PlayerPrefs.GetInt("gengo") == 3)
		{
			GameObject.Find("SubTitle").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer3>().enabled = true;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer4>().enabled = false;
		}

		else if (PlayerPrefs.GetInt("gengo") == 4)
		{
			GameObject.Find("SubTitle").GetComponent<TextLocalizer2>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer>().enabled = false;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer4>().enabled = true;
			GameObject.Find("SubTitle").GetComponent<TextLocalizer3>().enabled = false;
		}
	}
}
