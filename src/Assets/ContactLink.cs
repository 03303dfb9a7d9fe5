/*
 * ButtonPush hands a fixed contact page address to Application.OpenURL, which opens it outside the
 * game.
 */
using UnityEngine;

public class ContactLink : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	public void ButtonPush()
	{
		Application.OpenURL("https://www.freem.ne.jp/information/contact"+ WWW.EscapeURL(""));
	}
}
