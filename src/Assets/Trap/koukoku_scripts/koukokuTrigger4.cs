using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger4 : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger3>().koukoku2 = PlayerPrefs.GetInt("KOUKOKU2");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
