/*
 * Button handler that shows the setting4, setting5 and setting6 children of GameObject2, reaching
 * them through the parent's transform because GameObject.Find cannot return inactive objects.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class rebyuyes : MonoBehaviour {

	public void ButtonPush()
	{
        var mainCanvas = GameObject.Find("GameObject2");
        GameObject go = mainCanvas.transform.FindChild("setting4").gameObject;
        GameObject go2 = mainCanvas.transform.FindChild("setting5").gameObject;
        GameObject go3 = mainCanvas.transform.FindChild("setting6").gameObject;
        go.SetActive(true);
        go2.SetActive(true);
        go3.SetActive(true);
	}
	void Update()
	{

	}
}
