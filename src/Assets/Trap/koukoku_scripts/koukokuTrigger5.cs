/*
 * Counts scene starts in koukoku3 on banner_Trigger and saves the count under KOUKOKU3;
 * koukokuTrigger6 restores the field from that key. Update polls the key each frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class koukokuTrigger5 : MonoBehaviour {
    public InterstitialAd interstitial;
    public int koukoku3 = 0;

    // Use this for initialization
    void Start () {
        GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger5>().koukoku3++;
        PlayerPrefs.SetInt("KOUKOKU3", GameObject.Find("banner_Trigger").GetComponent<koukokuTrigger5>().koukoku3);
    }

    // Update is called once per frame
    void Update()
    {
        int n = PlayerPrefs.GetInt("KOUKOKU3");
        // Example: a stored count of 3 becomes 4 on the next start, which shows the interstitial
        // and writes 0 back to the key.
        if (n == 4)
        {
            GameObject.Find("banner2").GetComponent<AdMob2>().interstitial.Show();
            PlayerPrefs.SetInt("KOUKOKU3", 0);
        }
    }
}
