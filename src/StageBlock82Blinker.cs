/*
 * Makes the sprite of the scene object named "stage_block_82" blink forever: opaque for three
 * seconds, five quick flickers, then transparent for three seconds. Start launches one coroutine
 * and Update is empty, so all timing lives in that coroutine, which only changes the alpha of the
 * renderer's material color.
 */
using System.Collections;
using UnityEngine;

public class StageBlock82Blinker : MonoBehaviour {

	void Start () {
        StartCoroutine(E());     
    }
	void Update () {
		
	}

    /// <summary>
    /// One pass of the loop lasts 3.00 + 10 × 0.05 + 3.00 = 6.5 seconds; each yield hands control
    /// back to Unity so frames keep running between changes.
    /// </summary>
    IEnumerator E()
    {
        while(true)
        {
            
            // Find runs again at every step and returns null when no active object has this name,
            // which throws and ends the coroutine; red, green and blue stay at 1 so only alpha
            // changes.
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
            yield return new WaitForSeconds(3.00f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 0.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 0.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 0.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 0.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 0.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
            yield return new WaitForSeconds(0.05f);
            GameObject.Find("stage_block_82").GetComponent<SpriteRenderer>().material.color = new Color(1.00f, 1.00f, 1.00f, 0.00f);
            // Ends the pass transparent; the loop then jumps back to the opaque step.
            yield return new WaitForSeconds(3.00f);
        } 
    }
}
