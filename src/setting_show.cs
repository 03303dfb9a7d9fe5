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
		GameObject setting = gObj.transform.FindChild("setting").gameObject;
		GameObject setting2 = gObj.transform.FindChild("setting2").gameObject;
		GameObject setting3 = gObj.transform.FindChild("setting3").gameObject;
		setting.SetActive(true);
		setting2.SetActive(true);
		setting3.SetActive(true);
	}

}
