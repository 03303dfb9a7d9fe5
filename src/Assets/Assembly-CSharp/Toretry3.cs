using UnityEngine;

public class Toretry3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("RETRY",3);
		

	
	}
	
	// Update is called once per frame
	void Update () {
		

	
	}
}
