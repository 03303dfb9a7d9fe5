using UnityEngine;

/// <summary>
/// 敵キャラクラス
/// </summary>
public class EnemyMover : MonoBehaviour {

	/// <summary>
	/// 動かすのに使用する
	/// </summary>
	private Rigidbody2D rigidbody2D;

	/// <summary>
	/// 敵キャラの移動速度
	/// </summary>
	public int speed = -3;

	/// <summary>
	/// メインカメラのタグ名
	/// </summary>
	private const string MAIN_CAMERA_TAG_NAME = "MainCamera";


	/// <summary>
	/// 自身が描画されているか
	/// </summary>
	private bool _isRendered;
	
	void Start() {
		
		rigidbody2D = GetComponent<Rigidbody2D>();
	}

	void Update() {



		if (_isRendered) {
			rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);

		}
	}
	
	void OnWillRenderObject() {
		//呼び出されたとき
		//メインカメラのみ
		if (Camera.current.tag == MAIN_CAMERA_TAG_NAME) {
			_isRendered = true;
		}

	}
}
