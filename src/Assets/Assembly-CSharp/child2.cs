using UnityEngine;

public class child2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		transform.parent = GameObject.Find("Canvas7").transform;
	}
}
