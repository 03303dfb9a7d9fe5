using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class Toresult6 : MonoBehaviour {
	

	
	
	
	// Use this for initialization
	void Awake () {
		
		

		
	}
	void Start () {
		
		
		
		StartCoroutine("E");
		
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		
		
	}
	
	private IEnumerator E()
	{
		
		yield return new WaitForSeconds (1.5f);

		
		
		SceneManager.LoadScene ("ResultScene6" );
		
		
		
		
		
	}
	
}
