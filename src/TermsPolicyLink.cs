/*
 * Opens a fixed web page in the browser when the button is pressed.
 */
using UnityEngine;

public class TermsPolicyLink : MonoBehaviour
{
	public void ButtonPush()
	{
		    Application.OpenURL("https://www.freem.ne.jp/information/policy_agreement" + WWW.EscapeURL(""));

	}

	void Update()
	{
		
	}
}
