/*
 * At Start, puts japaneseText into the sibling Text component, and sets its font size only when
 * japaneseFontSize is nonzero.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer3 : MonoBehaviour {

	[Multiline]
	public string japaneseText;

	public int japaneseFontSize = 0;

	// Use this for initialization
	void Start () {

		Text myText = GetComponent<Text> ();
		myText.text = japaneseText ;
		if(japaneseFontSize != 0){
			myText.fontSize = japaneseFontSize;
		}

	}
}
