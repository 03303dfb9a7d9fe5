using UnityEngine;

/// <summary>
/// 敵キャラクラス
/// </summary>
public class teki3 : MonoBehaviour {

	/// <summary>
	/// 動かすのに使用する
	/// </summary>
	private Rigidbody2D rigidbody2D;

	/// <summary>
	/// 敵キャラの移動速度
	/// </summary>
	public int speed = -3;
	
	void Start() {
		
		rigidbody2D = GetComponent<Rigidbody2D>();
		rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);
	}
	
	void Update() {

			rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);


	}
	

}
