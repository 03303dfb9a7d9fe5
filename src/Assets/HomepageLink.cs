/*
 * ButtonPush hands a fixed homepage address to Application.OpenURL, which opens it outside the
 * game.
 */
using UnityEngine;

public class HomepageLink : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
    public void ButtonPush()
    {
        Application.OpenURL("http://www.maker-homepage.example/" + WWW.EscapeURL(""));
    }
}
