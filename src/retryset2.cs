using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.SceneManagement;
#endif
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class retryset2 : MonoBehaviour {

	//リスタート機能のための関数です。
	void Start () {
		PlayerPrefs.SetInt("RETRY",2);

		}

	void Update () {

	}
	}
