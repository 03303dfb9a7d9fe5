using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class setumeizumi : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	// Runs every frame. 1 goes home, and any other value, including a missing key, loads
	// irasutosetumei.
	int setumeizumi = PlayerPrefs.GetInt("SETUMEIZUMI");




		if (setumeizumi == 1) 
		{
				SceneManager.LoadScene ("ToHomeScene");
		}


		if(setumeizumi!=1)
		{
			SceneManager.LoadScene("irasutosetumei");
		}

	}
}
