/*
 * Button handler that hides setting4, setting5 and setting6, which must be active for
 * GameObject.Find to locate them, and then opens an external page.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class rebyuyes2 : MonoBehaviour {

    public void ButtonPush()
    {
        GameObject.Find("setting4").SetActive(false);
        GameObject.Find("setting5").SetActive(false);
        GameObject.Find("setting6").SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.trapgame" + WWW.EscapeURL(""));
    }
    void Update()
    {
   
    }
}
