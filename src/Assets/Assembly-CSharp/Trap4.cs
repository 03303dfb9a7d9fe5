/*
 * When a Player-tagged object collides with this one, enables the teki2 components on teki9,
 * teki10 and teki11; each later hit sets them again.
 */
using UnityEngine;

public class Trap4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	
	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("teki9").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki10").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki11").GetComponent<teki2>().enabled = true;
		}
	}
	
	void Update () {
	
	}
}
