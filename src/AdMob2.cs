using UnityEngine;
using GoogleMobileAds.Api;

// On "banner2": the interstitial ad that the buttons close and koukokuTrigger shows.
public class AdMob2 : MonoBehaviour {

	public InterstitialAd interstitial;

	void Start () {
		interstitial = new InterstitialAd("YOUR_INTERSTITIAL_ID");
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
}
