using UnityEngine;
using UnityEngine.UI;

public class FacebookShareGame : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}


	/// <summary>
	/// The shared address is already percent-encoded inside u; keep it that way.
	/// </summary>
	public void ButtonPush()
	{
		//今開始(Facebook分享)
		Application.OpenURL ("https://www.facebook.com/share.php?u=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000");
	}
}
