using UnityEngine;

public class Toretry4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("RETRY",4);
		

	
	}
	
	// Update is called once per frame
	void Update () {
		

	
	}
}
