/*
 * Each frame, once Character's averaged volume reaches 0.025, spawns a tama at this transform and
 * enables shotsound; hassya blocks further shots until Reload clears it 3 seconds later.
 */
using UnityEngine;

public class tamatukuru : MonoBehaviour {

	public GameObject tama;
	private bool hassya;

	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
		float vol = GameObject.Find ("Character").GetComponent<CharacterScript> ().GetAveragedVolume ();
		if (vol >= 0.025f && !hassya) {
					GameObject.Find ("sound2").GetComponent<shotsound> ().enabled = true;
			Instantiate (tama, transform.position, transform.rotation);
					hassya = true;
					Invoke ("Reload", 3f);
			}
	}

	void Reload(){
		hassya = false;
	}
}
