using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class sibousound : MonoBehaviour
{
	public AudioClip sibou;
	AudioSource audioSource;

	// Use this for initialization
	void Start()
	{
		audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.clip = sibou;
		audioSource.volume = (PlayerPrefs.GetFloat("LEVEL6"));
	}

	// Update is called once per frame
	void Update()
	{

		audioSource.Play();
		this.gameObject.GetComponent<sibousound> ().enabled = false;
	}
}
