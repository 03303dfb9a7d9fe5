using UnityEngine;

public class Toretry2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("RETRY",2);
		

	
	}
	
	// Update is called once per frame
	void Update () {
		

	
	}
}
