using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))]
public class voicetrap : MonoBehaviour {
	public Animator anim;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		float level = GameObject.Find ("Character").GetComponent<CharacterScript> ().GetAveragedVolume ();	
		// Averaged volume at or above 0.025 shows togeballb; nothing here hides it again.
		if (level >= 0.025f) {

			GameObject togeballa = GameObject.Find ("togeballa");
			togeballa.transform.FindChild ("togeballb").gameObject.SetActive (true);


		}
	}
}
