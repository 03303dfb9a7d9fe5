/*
 * At Start, puts chinese2Text into the sibling Text component, and sets its font size only when
 * chinese2FontSize is nonzero.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer4 : MonoBehaviour {

	[Multiline]
	public string chinese2Text;

	public int chinese2FontSize = 0;

	// Use this for initialization
	void Start () {

		Text myText = GetComponent<Text> ();
		myText.text = chinese2Text;
		if(chinese2FontSize != 0){
			myText.fontSize = chinese2FontSize;
		}

	}
}
