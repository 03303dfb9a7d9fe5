using UnityEngine;
using GoogleMobileAds.Api;

// On "banner": the home screen's banner ad; the buttons destroy it before they leave the scene.
public class AdMobBanner : MonoBehaviour {

	private BannerView bannerView;

	void Start () {
		bannerView = new BannerView("YOUR_BANNER_ID", AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	public void destroy () {
		bannerView.Destroy();
	}
}
