/*
 * Counts scene starts in the koukoku field of the component on banner_Trigger and saves the count
 * under KOUKOKU; koukokuTrigger2 restores the field from that key. Update polls the key every
 * frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger : MonoBehaviour {
    public InterstitialAd interstitial;
    public int koukoku = 0;

    // Use this for initialization
    void Start () {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger>().koukoku++;
        PlayerPrefs.SetInt("KOUKOKU", GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger>().koukoku);
	}

    // Update is called once per frame
    void Update()
    {
        int n = PlayerPrefs.GetInt("KOUKOKU");
        // Example: a stored count of 9 becomes 10 on the next start, which shows banner2's
        // interstitial and writes 0 back to the key.
        if (n ==10)
        {
            GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Show();
            PlayerPrefs.SetInt("KOUKOKU", 0);
        }
    }
}
