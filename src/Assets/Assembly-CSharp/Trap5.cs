/*
 * When a Player-tagged object collides with this one, enables the teki2 components on teki12,
 * teki13 and teki14; each later hit sets them again.
 */
using UnityEngine;

public class Trap5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	
	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("teki12").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki13").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki14").GetComponent<teki2>().enabled = true;
		}
	}
	
	void Update () {
	
	}
}
