using UnityEngine;
public class child : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		transform.parent = GameObject.Find("coincall").transform;
	}
}
