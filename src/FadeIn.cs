using UnityEngine;
using UnityEngine.UI;

// On "Fade": once enabled, fades the Image in (its alpha to 0) over about a second, then stops.
public class FadeIn : MonoBehaviour {

	public float speed = 1.0f;

	void Update () {
		Color color = GetComponent<Image>().color;
		color.a -= speed * Time.deltaTime;
		if (color.a <= 0) {
			color.a = 0;
			enabled = false;
		}
		GetComponent<Image>().color = color;
	}
}
