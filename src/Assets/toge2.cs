/*
 * On a 2D collision with a Player-tagged body, saves SCORE and TIMETIME to PlayerPrefs, silences
 * the timer and audio, freezes and animates the Character, then runs coroutine E. E blinks the
 * sprite, enables the fade and loads game_over_endless. Every other object is found by a fixed
 * name, so each of those names must exist in the scene or the lookups return null and the calls
 * throw.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class toge2 : MonoBehaviour
{
	public GameObject togetoge;
	public GameObject SpareObject;


	void Start(){
	}



	void OnCollisionEnter2D(Collision2D collision)
	{
        if (collision.gameObject.CompareTag("Player"))
		{
			// Score and elapsed time are saved before the timer component is disabled below, so
			// the stored values are the ones at the moment of contact.
			PlayerPrefs.SetFloat("SCORE", GameObject.Find("Character").GetComponent<CharacterScript>().Score);
			PlayerPrefs.SetFloat ("TIMETIME", GameObject.Find ("timetext").GetComponent<times>().countTime);
			GameObject.Find ("timetext").GetComponent<times> ().enabled = false;
			GameObject.Find ("Character").GetComponent<AudioSource> ().enabled = false;
	        togetoge = GameObject.FindWithTag ("Player");	
			togetoge.layer = LayerMask.NameToLayer("sibou");
			GameObject.Find ("Character").GetComponent<Animator> ().Play ("sibou");
			GameObject.Find ("Character").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;
			GameObject.Find ("sound").GetComponent<sibousound> ().enabled = true;
			GameObject.Find ("BackGround").GetComponent<AudioSource> ().enabled = false;
			// The coroutine is started by its name, so E must keep that name; the string is not
			// checked at compile time.
			StartCoroutine ("E");
		}
	}
		
	/// <summary>
	/// Timeline from contact: 1.0 s, then seven alpha flips (0,1,0,1,0,1,0) spaced 0.05 s apart
	/// that leave the sprite transparent, then 0.1 s more, so the fade starts at 1.4 s and the
	/// scene loads 2 s later, at 3.4 s.
	/// </summary>
	IEnumerator E()
	{		
		yield return new WaitForSeconds (1.0f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 0f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 1f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 0f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 1f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 0f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 1f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Character").GetComponent<SpriteRenderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, 0f);
		yield return new WaitForSeconds (0.05f);
		yield return new WaitForSeconds (0.05f);
		GameObject.Find ("Fade").GetComponent<FadeoutScript> ().enabled = true;
		yield return new WaitForSeconds (2.0f);
		GameObject.Find ("quit").GetComponent<textkakikomi4> ().enabled = true;
		SceneManager.LoadScene("game_over_endless");
	}
}
