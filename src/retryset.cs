using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.SceneManagement;
#endif
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class retryset : MonoBehaviour {

	//リスタート機能のための関数です。
	void Start () {
		PlayerPrefs.SetInt("RETRY",1);
	}


	// Update is called once per frame
	void Update () {

	}
}
