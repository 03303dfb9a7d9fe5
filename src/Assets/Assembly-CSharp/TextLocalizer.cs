/*
 * At Start, puts englishText into the sibling Text component, and sets its font size only when
 * englishFontSize is nonzero.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour {

	[Multiline]
	public string englishText;

	public int englishFontSize = 0;

	// Use this for initialization
	void Start () {

		Text myText = GetComponent<Text> ();
		myText.text = englishText;
		if(englishFontSize != 0){
			myText.fontSize = englishFontSize;
		}

	}
}
