/*
 * Initializes Unity Ads in Awake and, when ShowAd finds an ad ready, shows it after a 1.5-second
 * delay.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;

public class UnityAds : MonoBehaviour {
	
	
	//広告準備
	void Awake () {
		Advertisement.Initialize("YOUR_GAME_ID");
	}
	
	//広告のメソッド（ボタンにパネルを押したときに表示したいメソッドをセットしてください
	public void ShowAd() {
		// Readiness is checked only here, before the wait, and not again when Show runs.
		if (Advertisement.IsReady()) {
			StartCoroutine("E");
		}
	}
	private IEnumerator E()
	{
		yield return new WaitForSeconds (1.5f);
		Advertisement.Show();
	}
}
