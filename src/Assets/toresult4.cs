/*
 * As soon as this component starts, coroutine E waits 1.5 seconds and then loads ResultScene4.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class toresult4 : MonoBehaviour {


	void Awake(){

	}


	void Start(){



		StartCoroutine ("E");
	}


	void Update(){


	}
	IEnumerator E()
	{		

		yield return new WaitForSeconds (1.5f);

		SceneManager.LoadScene("ResultScene4");

	}

}
