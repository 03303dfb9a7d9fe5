using UnityEngine;
using UnityEngine.UI;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.SceneManagement;
#endif
using UnityEngine.SceneManagement;

public class setteing_no : MonoBehaviour
{

	public void ButtonPush()
	{

		GameObject.Find("setting").SetActive(false);
		GameObject.Find("setting2").SetActive(false);
		GameObject.Find("setting3").SetActive(false);
		GameObject.Find("Button").GetComponent<Button>().enabled = true;


	}


	void Update()
	{

	}
}
