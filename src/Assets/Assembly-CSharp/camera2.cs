using UnityEngine;
using UnityEngine.UI;

public class camera2 : MonoBehaviour {

	public GameObject player;

	// Use this for initialization
	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position=new Vector3(player.transform.position.x,10f,-10);


		if(transform.position.x < 0){
			transform.position=new Vector3(0,10f,-10);
		}
		
	}
}
