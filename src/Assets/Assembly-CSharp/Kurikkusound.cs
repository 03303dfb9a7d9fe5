/*
 * Plays the kurikku clip through this object's AudioSource when ButtonPush is called, at the
 * volume saved under LEVEL6 in PlayerPrefs.
 */
using UnityEngine;

public class Kurikkusound : MonoBehaviour {

	public AudioClip kurikku;

	private AudioSource audioSource;
	public void ButtonPush () {
		audioSource = gameObject.GetComponent<AudioSource>();
		audioSource.clip=kurikku;
		audioSource.volume=PlayerPrefs.GetFloat("LEVEL6");
		audioSource.Play();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
