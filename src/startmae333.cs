/*
 * A button press stores language code 3 in gengo, then 0.3 seconds later loads ToHomeScene if
 * Is_agreement holds the expected value, otherwise riyoukiyaku.
 */
using UnityEngine;
using System.Collections;
[RequireComponent(typeof(AudioSource))]

public class startmae333 : MonoBehaviour {
	void Awake(){
	}

	public void ButtonPush()
	{
		PlayerPrefs.SetInt ("gengo",3);
		// An unsaved key reads as 0, which takes the riyoukiyaku path.
		int agreement = PlayerPrefs.GetInt ("Is_agreement");
		if (agreement == 20170527) {
			StartCoroutine ("E");
		} else if (agreement != 20170527) {
			StartCoroutine ("F");
		}
	}

	void Update()
	{

	}

	IEnumerator E()
	{
		yield return new WaitForSeconds (0.3f);
		UnityEngine.SceneManagement.SceneManager.LoadScene ("ToHomeScene");
	}
	IEnumerator F()
	{
		yield return new WaitForSeconds (0.3f);
		UnityEngine.SceneManagement.SceneManager.LoadScene ("riyoukiyaku");
	}
}
