/*
 * Links a slider to the AudioSource on the object named "Character": Start restores the saved
 * slider position and volume, and each change sets volume to the truncated value divided by 100
 * and saves both.
 */
using UnityEngine;
using UnityEngine.UI;

public class volumecon : MonoBehaviour
{

    Slider slider;
    //메인 씬에서 타이틀 BGM 설정용
    float level = 0;

    void Start()
    {
        slider = GetComponent<Slider>();
        slider.value = PlayerPrefs.GetInt("LEVEL");
        level = slider.value;
        GameObject.Find("Character").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("LEVEL2");
    }
    void Update()
    {
        if (slider.value != level)
        {

            // Truncation drops the fraction: 37.8 becomes 37, volume 0.37.
            int newLevel = (int)System.Math.Truncate(slider.value);
            float newLevelF = (float)System.Math.Truncate(slider.value);
            GameObject.Find("Character").GetComponent<AudioSource>().volume = newLevelF / 100;
            PlayerPrefs.SetInt("LEVEL", newLevel);
            PlayerPrefs.SetFloat("LEVEL2", newLevelF / 100);
        }
    }
    public void MoveSlider()
    {
        Debug.Log("Moving");
    }
}
