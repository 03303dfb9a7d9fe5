using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger6 : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger5>().koukoku3 = PlayerPrefs.GetInt("KOUKOKU3");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
