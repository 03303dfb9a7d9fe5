/*
 * Shows the saved coin count as "×N" and copies it into the character at start, then refreshes the
 * label each frame and caps the saved count at 999.
 */
using UnityEngine;
using UnityEngine.UI;

public class coinScript2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GameObject.Find("coinText").GetComponent<Text>().text = "×" + PlayerPrefs.GetInt("COIN").ToString();
		GameObject.Find("Character").GetComponent<CharacterScript>().coin = PlayerPrefs.GetInt("COIN");

		
	}
	
	// Update is called once per frame
	void Update () {
		GameObject.Find("coinText").GetComponent<Text>().text = "×" + PlayerPrefs.GetInt("COIN").ToString();
		int coin = PlayerPrefs.GetInt("COIN");
		if(coin >= 999){
		PlayerPrefs.SetInt("COIN", 999);

		}
}
}
