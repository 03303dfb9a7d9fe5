/*
 * On scene start, writes default PlayerPrefs values once; VOLUME set to 1 marks that the defaults
 * exist, so later starts leave saved values untouched.
 */
using UnityEngine;

public class syokivolume2 : MonoBehaviour {


	void Start () {
			int volumeSet =PlayerPrefs.GetInt ("VOLUME");
			if(volumeSet==1){
			}else{
			PlayerPrefs.SetInt("VOLUME",1);
			PlayerPrefs.SetInt("LEVEL",60);
			PlayerPrefs.SetFloat("LEVEL2",0.6f);
			PlayerPrefs.SetInt("LEVEL3",10);
			PlayerPrefs.SetFloat("LEVEL4",0.1f);
			PlayerPrefs.SetInt("LEVEL5",10);
			PlayerPrefs.SetFloat("LEVEL6",0.1f);
			}
	}


}
