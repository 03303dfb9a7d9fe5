using UnityEngine;

public class child3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		transform.parent = GameObject.Find("Canvas").transform;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
