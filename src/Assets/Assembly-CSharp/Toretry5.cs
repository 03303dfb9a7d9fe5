using UnityEngine;

public class Toretry5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("RETRY",5);
		

	
	}
	
	// Update is called once per frame
	void Update () {
		

	
	}
}
