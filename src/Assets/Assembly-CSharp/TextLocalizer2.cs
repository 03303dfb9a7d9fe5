/*
 * At Start, puts chineseText into the sibling Text component, and sets its font size only when
 * chineseFontSize is nonzero.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer2 : MonoBehaviour {

	[Multiline]
	public string chineseText;

	public int chineseFontSize = 0;

	// Use this for initialization
	void Start () {

		Text myText = GetComponent<Text> ();
		myText.text = chineseText;
		if(chineseFontSize != 0){
			myText.fontSize = chineseFontSize;
		}

	}
}
