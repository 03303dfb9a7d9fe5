/*
 * Button handler that hides setting, setting2 and setting3. GameObject.Find returns only active
 * objects, so each must be active when the button is pushed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class rebyuno : MonoBehaviour {

	
	public void ButtonPush()
	{
        GameObject.Find("setting").SetActive(false);
        GameObject.Find("setting2").SetActive(false);
        GameObject.Find("setting3").SetActive(false);

    }
    void Update()
    {

    }
}
