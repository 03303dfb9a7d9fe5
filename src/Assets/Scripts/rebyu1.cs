using UnityEngine;

public class rebyu1 : MonoBehaviour {

    public void ButtonPush()
    {
        GameObject.Find("setting").SetActive(false);
        GameObject.Find("setting2").SetActive(false);
        GameObject.Find("setting3").SetActive(false);

    }
    // Update is called once per frame
    void Update () {
		
	}
}
