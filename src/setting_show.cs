using UnityEngine;
using UnityEngine.UI;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.SceneManagement;
#endif
using UnityEngine.SceneManagement;

public class setting_show : MonoBehaviour
{


	// Use this for initialization
	void Start()
	{
		
		Invoke ("E",3f);

	}

	void Update()
	{

	}


	void E()
	{

		GameObject gObj= GameObject.Find("GameObject");
		GameObject children = gObj.transform.FindChild("setting").gameObject;
		GameObject children2 = gObj.transform.FindChild("setting2").gameObject;
		GameObject children3 = gObj.transform.FindChild("setting3").gameObject;
		children.SetActive(true);
		children2.SetActive(true);
		children3.SetActive(true);
	}

}
