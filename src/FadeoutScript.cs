using UnityEngine;
using UnityEngine.UI;

// On "Fade": once enabled, fades the Image out (its alpha to 1) over about a second, then stops.
public class FadeoutScript : MonoBehaviour {

	public float speed = 1.0f;

	void Update () {
		Color color = GetComponent<Image>().color;
		color.a += speed * Time.deltaTime;
		if (color.a >= 1) {
			color.a = 1;
			enabled = false;
		}
		GetComponent<Image>().color = color;
	}
}
