/*
 * On ButtonPush, waits 0.2 seconds and then opens a fixed game page in the platform's browser.
 */
using UnityEngine;
using System.Collections;

public class URLjump : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public void ButtonPush() {
		StartCoroutine("E");
		
		
		
	}
	
	private IEnumerator E()
	{
		
		yield return new WaitForSeconds (0.2f);
	
	
		Application.OpenURL("https://www.freem.ne.jp/win/game/13993"  );
		
		
		
	}
}
