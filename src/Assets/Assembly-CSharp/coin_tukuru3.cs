/*
 * At start, spawns one coin3 at a random x from 60 to 260 and y from 8 to 10.
 */
using UnityEngine;

public class coin_tukuru3 : MonoBehaviour {

	public GameObject coin3;
	
	// Use this for initialization
	void Start () {
		float posX = Random.Range(60f,260f);
		float posY = Random.Range(8f,10f);
		float posZ = Random.Range(0f,0f);
		
		Instantiate(coin3,new Vector2(posX , posY),Quaternion.identity);
	}
}
