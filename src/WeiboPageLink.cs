using UnityEngine;
using UnityEngine.UI;

public class WeiboPageLink : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}

    /// <summary>
    /// Opens one fixed page address and never reads the gengo setting.
    /// </summary>
    public void ButtonPush()
	{
        //今开始(新浪微博跳转)
		Application.OpenURL ("http://weibo.com/p/1005050000000000");
	}
}
