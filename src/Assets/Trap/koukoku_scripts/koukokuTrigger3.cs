/*
 * Counts scene starts in koukoku2 on banner_Trigger and saves the count under KOUKOKU2;
 * koukokuTrigger4 restores the field from that key. Update polls the key each frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger3 : MonoBehaviour {
    public InterstitialAd interstitial;
    public int koukoku2 = 0;

    // Use this for initialization
    void Start () {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger3>().koukoku2++;
        PlayerPrefs.SetInt("KOUKOKU2", GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger3>().koukoku2);
	}

    // Update is called once per frame
    void Update()
    {
        int n = PlayerPrefs.GetInt("KOUKOKU2");
        // Example: a stored count of 3 becomes 4 on the next start, which shows the interstitial
        // and writes 0 back to the key.
        if (n == 4)
        {
            GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Show();
            PlayerPrefs.SetInt("KOUKOKU2", 0);
        }
    }
}
