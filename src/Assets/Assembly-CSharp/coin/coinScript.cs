using UnityEngine;
using UnityEngine.UI;

public class coinScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D hit) {
		if (hit.gameObject.CompareTag("Player")) {
			
			GameObject.Find("Character").GetComponent<CharacterScript>().coin+=1;
			PlayerPrefs.SetInt("COIN", GameObject.Find("Character").GetComponent<CharacterScript>().coin );
			Destroy(gameObject);
		}
	}
}
