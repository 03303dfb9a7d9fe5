using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class shotsound : MonoBehaviour
{
	public AudioClip shot;
	AudioSource audioSource;

	// Use this for initialization
	void Start()
	{
		audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.clip = shot;
		audioSource.volume = (PlayerPrefs.GetFloat("LEVEL6"));
	}

	// Update is called once per frame
	void Update()
	{
		
		audioSource.Play();
		this.gameObject.GetComponent<shotsound> ().enabled = false;
	}
}
