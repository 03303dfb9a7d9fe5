/*
 * When the Player touches this object, the timer and sounds stop, the player moves to the sibou
 * layer, the Character plays the sibou animation and is frozen, and the death sound is enabled. A
 * coroutine then blinks the sprite, starts the fade and loads GameoverScene. Each object is found
 * by name at call time, so timetext, Character, sound, BackGround and Fade must exist with those
 * components.
 */
using UnityEngine;
using System.Collections;


public class PlayerDeathHandler : MonoBehaviour {
	public GameObject togetoge;
	public GameObject SpareBody;

	void Start () {
	
	}

	void OnCollisionEnter2D(Collision2D collision) {
				if (collision.gameObject.CompareTag ("Player")) {
			GameObject.Find("timetext").GetComponent<times>().enabled = false;
			GameObject.Find("Character").GetComponent<AudioSource> ().enabled = false;
						// Whatever togetoge held before is replaced by the object tagged Player.
						togetoge = GameObject.FindWithTag ("Player");
						togetoge.layer = LayerMask.NameToLayer ("sibou");

						GameObject.Find("Character").GetComponent<Animator>().Play("sibou");

			GameObject.Find("Character").GetComponent<Rigidbody2D> ().constraints = RigidbodyConstraints2D.FreezePosition | RigidbodyConstraints2D.FreezeRotation;

			GameObject.Find("sound").GetComponent<sibousound>().enabled = true;
			GameObject.Find("BackGround").GetComponent<AudioSource>().enabled = false;
						// The blink and the scene change run as a coroutine, so they span later
						// frames.
						StartCoroutine ("E");
				}
	
	}

	IEnumerator E()
	{
		yield return new WaitForSeconds (1.0f);
			// After a one-second pause, alpha switches between 0 and 1 every 0.05 seconds and ends
			// at 0, leaving the sprite invisible.
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 0);
		yield return new WaitForSeconds (0.05f);
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 1);
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 0);
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 1);
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 0);
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 1);
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(  1, 1, 1, 0);
			yield return new WaitForSeconds (0.05f);
			// The two waits together give 0.1 seconds before the fade, then 2 seconds pass before
			// the scene loads.
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("Fade").GetComponent<FadeoutScript>().enabled = true;
		yield return new WaitForSeconds (2f);
			UnityEngine.SceneManagement.SceneManager.LoadScene ("GameoverScene");
	}
}
