/*
 * When a Player-tagged object collides with this one, enables the teki3 components on the objects
 * named teki4 and teki5.
 */
using UnityEngine;

public class Trap : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	

	

	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("teki4").GetComponent<teki3>().enabled = true;
			GameObject.Find("teki5").GetComponent<teki3>().enabled = true;
		}
	}

	void Update () {
	
	}
}
