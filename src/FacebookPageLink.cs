/*
 * Opens the game's Facebook page in the system browser when its button is pushed.
 */
using UnityEngine;
using UnityEngine.UI;

public class FacebookPageLink : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
    public void ButtonPush()
	{
        //今开始(Facebook跳转)
		Application.OpenURL ("https://www.facebook.com/ExampleGamePage/?ref=bookmarks");
	}
}
