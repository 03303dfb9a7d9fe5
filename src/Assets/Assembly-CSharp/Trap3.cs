/*
 * When a Player-tagged object collides with this one, enables the teki2 components on teki6, teki7
 * and teki8; each later hit sets them again.
 */
using UnityEngine;

public class Trap3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	
	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("teki6").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki7").GetComponent<teki2>().enabled = true;
			GameObject.Find("teki8").GetComponent<teki2>().enabled = true;
		}
	}
	
	void Update () {
	
	}
}
