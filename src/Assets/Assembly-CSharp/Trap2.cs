/*
 * When a Player-tagged object collides with this one, enables the teki2 components on teki3, teki4
 * and teki5; each later hit sets them again.
 */
using UnityEngine;

public class Trap2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	
	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("teki3").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki4").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki5").GetComponent<teki2>().enabled = true;
		}
	}
	
	void Update () {
	
	}
}
