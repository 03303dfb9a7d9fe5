using UnityEngine;
using UnityEngine.UI;

public class TwitterProfileLink : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{}
	
    /// <summary>
    /// Opens one fixed profile address and never reads the gengo setting.
    /// </summary>
    public void ButtonPush()
	{
        //今开始(Twitter跳转)
		Application.OpenURL("https://twitter.com/ExampleGameDev");
	}
}
