/*
 * Awake enables FadeIn on the Fade object before Start runs; Start then launches E, which loads
 * ResultScene 1.5 seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class toresult : MonoBehaviour {


	void Awake(){
		GameObject.Find ("Fade").GetComponent<FadeIn>().enabled = true;
	}


	void Start(){



		StartCoroutine ("E");
	}


	void Update(){


	}
	IEnumerator E()
	{		

		yield return new WaitForSeconds (1.5f);

		SceneManager.LoadScene("ResultScene");

	}

}
