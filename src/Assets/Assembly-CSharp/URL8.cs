using UnityEngine;

public class URL8 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public void ButtonPush() {
		Application.OpenURL("https://www.freem.ne.jp/"+WWW.EscapeURL(""));

		
		
	}
}
