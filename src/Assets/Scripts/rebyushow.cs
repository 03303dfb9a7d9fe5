/*
 * Counts scene starts in rebcount and saves the count under Rebyushow; rebyushow2 reloads the
 * field from that key. On the thirteenth start, the three hidden setting children of GameObject
 * are shown.
 */
using UnityEngine;

public class rebyushow : MonoBehaviour {

    public int rebcount = 0;
 
	void Start () {

        GameObject.Find("GameObject").GetComponent<rebyushow>().rebcount++;
        //回数を保存
        PlayerPrefs.SetInt("Rebyushow",GameObject.Find("GameObject").GetComponent<rebyushow>().rebcount);

        int n = PlayerPrefs.GetInt("Rebyushow");
        // Only exactly 13 matches; counts of 12 or 14 leave the prompt hidden.
        if (n == 13)
        {
            var mainCanvas = GameObject.Find("GameObject");
            // FindChild searches the parent's transform, which reaches inactive children that
            // GameObject.Find cannot return.
            GameObject go =mainCanvas.transform.FindChild("setting").gameObject;
            GameObject go2 = mainCanvas.transform.FindChild("setting2").gameObject;
            GameObject go3 = mainCanvas.transform.FindChild("setting3").gameObject;
            go.SetActive(true);
            go2.SetActive(true);
            go3.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
