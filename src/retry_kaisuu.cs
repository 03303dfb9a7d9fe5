using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.SceneManagement;
#endif
using UnityEngine.SceneManagement;
using UnityEngine.UI;
	
public class retry_kaisuu : MonoBehaviour {


	void Start () {
		
		GameObject.Find("retryicon2").GetComponent<retry>().RetryCount = PlayerPrefs.GetInt("KAISUU");

		if (GameObject.Find("retryicon2").GetComponent<retry>().RetryCount == 1) 
		{
			//2回目以降でリプレイボタンは無効↓
		GameObject.Find("retryicon2").GetComponent<UnityEngine.UI.Image>().enabled = false;
			GameObject.Find("retryicon2").GetComponent<UnityEngine.UI.Button>().enabled = false;
			if (GameObject.Find("retryicon2").GetComponent<retry>().RetryCount == 1) {
				GameObject.Find("retryicon3").GetComponent<UnityEngine.UI.Image>().enabled = true;
				GameObject.Find("retryicon3").GetComponent<UnityEngine.UI.Button>().enabled = true;
			}
		}

	}


	void Update () {
	
	}
}
