/*
 * When a Player-tagged object collides with this one, enables the teki2 components on teki15,
 * teki16 and teki17; each later hit sets them again.
 */
using UnityEngine;

public class Trap6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	
	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("teki15").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki16").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki17").GetComponent<teki2>().enabled = true;
		}
	}
	
	void Update () {
	
	}
}
