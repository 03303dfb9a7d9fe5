/*
 * Makes the object hop: whenever its vertical velocity is exactly zero, it gets an upward force of
 * 1200. Touching the Player freezes the object named GroundGoalPoint (1).
 */
using UnityEngine;

/// <summary>
/// 敵キャラクラス
/// </summary>
public class teki5 : MonoBehaviour {

	/// <summary>
	/// 動かすのに使用する
	/// </summary>
	private Rigidbody2D rigidbody2D;

	
	void Start() {
		
		rigidbody2D = GetComponent<Rigidbody2D>();

	}
	
	void Update() {

			float v = rigidbody2D.velocity.y;
			if (v == 0) {
					// Because the check runs every frame, the force is added again on each frame
					// where the velocity stays at zero.
					rigidbody2D.AddForce (Vector2.up * 1200);
			}

	}
	void OnCollisionEnter2D(Collision2D collision)
	{
			if (collision.gameObject.CompareTag ("Player")) {
			
			GameObject.Find("GroundGoalPoint (1)").GetComponent<Rigidbody2D> ().constraints = RigidbodyConstraints2D.FreezePosition | RigidbodyConstraints2D.FreezeRotation;
			}
	
	}

}
