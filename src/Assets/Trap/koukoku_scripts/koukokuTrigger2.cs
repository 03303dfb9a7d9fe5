using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger2 : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger>().koukoku = PlayerPrefs.GetInt("KOUKOKU");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
