using UnityEngine;
using GoogleMobileAds.Api;

// On "banner3": the second interstitial ad, closed by the reset buttons.
public class Admob4 : MonoBehaviour {

	public InterstitialAd interstitial;

	void Start () {
		interstitial = new InterstitialAd("YOUR_INTERSTITIAL_ID_2");
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
}
