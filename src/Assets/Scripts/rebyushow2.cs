using UnityEngine;

public class rebyushow2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        GameObject.Find("GameObject").GetComponent<rebyushow>().rebcount = PlayerPrefs.GetInt("Rebyushow");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
