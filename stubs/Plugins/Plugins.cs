// Stand-ins for the game's plug-ins: Google Mobile Ads (GoogleMobileAds.Api), Unity Ads
// (UnityEngine.Advertisements), UniAndroidPermission and TextMesh Pro (TMPro). Not the real plug-ins and
// no ad or permission service: they print what they were asked to show or ask.
using System;
using StandIn;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Top, Bottom }

	public class InterstitialAd
	{
		readonly string adUnitId;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd(AdRequest request) { Engine.Print("Ad: interstitial " + adUnitId + " loaded"); }

		public void Show() { Engine.Print("Ad: interstitial " + adUnitId + " shown"); }

		public void Destroy() { Engine.Print("Ad: interstitial " + adUnitId + " destroyed"); }
	}

	public class BannerView
	{
		readonly string adUnitId;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) { this.adUnitId = adUnitId; }

		public void LoadAd(AdRequest request) { Engine.Print("Ad: banner " + adUnitId + " shown"); }

		public void Destroy() { Engine.Print("Ad: banner " + adUnitId + " destroyed"); }
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		internal static bool initialized;

		public static void Initialize(string gameId) { initialized = true; }

		public static bool IsReady() { return initialized; }

		public static void Show() { Engine.Print("Ad: video shown"); }
	}
}

namespace TMPro
{
	// The scripts only name the namespace; a namespace of no type does not reach another assembly.
	public class TextMeshProUGUI : UnityEngine.Behaviour { }
}

public enum AndroidPermission { RECORD_AUDIO }

public static class UniAndroidPermission
{
	public static void RequestPremission(AndroidPermission permission, Action onAllow, Action onDeny)
	{
		Engine.Print("Permission: asked the phone for " + permission);
	}
}
