/*
 * Turns on the times component of the timetext object when this component starts.
 */
using UnityEngine;

public class time_start : MonoBehaviour {
	

	
	void Start ()
	{
			GameObject.Find("timetext").GetComponent<times>().enabled = true;
	}

	void Update () {
	
	}
}
