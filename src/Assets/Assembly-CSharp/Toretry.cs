using UnityEngine;

public class Toretry : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("RETRY",1);
		

	
	}
	
	// Update is called once per frame
	void Update () {
		

	
	}
}
