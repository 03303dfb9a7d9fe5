/*
 * Fires the bullet horizontally in the direction the Player faces, removes it after five seconds,
 * and pins it in place when it hits an object tagged goal.
 */
using UnityEngine;
using System.Collections;

public class BulletMover : MonoBehaviour {

	private GameObject player;
	private int speed = 1;
	
	void Start() {
		
		StartCoroutine("E");
	}

		IEnumerator E()
		{
				// The zero-second wait still defers the Player lookup until at least the next
				// frame.
				yield return new WaitForSeconds (0.0f);
		
		player = GameObject.FindWithTag("Player");
		
		Rigidbody2D rigidbody2D = GetComponent<Rigidbody2D>();
		// The sign of the player's x scale sets the direction: with speed 1 and scale -1, velocity
		// x is -1, and the vertical velocity is kept.
		rigidbody2D.velocity = new Vector2(speed* player.transform.localScale.x, rigidbody2D.velocity.y);
		//ゲームオブジェクトを破棄するメソッド
		//Destroy(破棄をしたいオブジェクト、破棄をする秒数)
		//この場合は故意に秒数を足して弾の飛距離が一定になるようにしています
		Destroy(this.gameObject, 5);
		}

	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag("goal")) {
			
			GetComponent<Rigidbody2D> ().constraints = RigidbodyConstraints2D.FreezePosition | RigidbodyConstraints2D.FreezeRotation;
		}
		

	}
	

	

}
