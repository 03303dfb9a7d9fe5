using UnityEngine;

public class Jumpsound : MonoBehaviour {

	public AudioClip jump;

	private AudioSource audioSource;
	// Use this for initialization
	void Start () {
		audioSource = gameObject.GetComponent<AudioSource>();
		audioSource.clip=jump;
		audioSource.volume=PlayerPrefs.GetFloat("LEVEL6");
	}
	
	// Update is called once per frame
	void Update () {
		audioSource.Play();
		gameObject.GetComponent<Jumpsound>().enabled=false;
	}
}
