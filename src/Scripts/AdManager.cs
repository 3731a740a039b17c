using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public static class AdManager {

	public const string admobAppId = "ca-app-pub-0000000000000000~0000000000";
	public const string admobInterstitialId = "ca-app-pub-0000000000000000/0000000000";

	public static int watchAdsReward = 100;
	public static bool showAdAtMap = false;
	public static bool unityAdsInitialized = false;

	private static InterstitialAd interstitial;

	public static void Init() {
		LoadUnityAd();
		MobileAds.Initialize(admobAppId);
	}

	public static void LoadUnityAd() {
		UnityAdsHandler.instance.Init();
		unityAdsInitialized = Advertisement.isInitialized;
	}

	public static bool UnityAdsReady() {
		return Advertisement.IsReady(UnityAdsHandler.rewardedVideoZone);
	}

	public static void ShowUnityAd() {
		UnityAdsHandler.instance.Show();
	}

	public static void LoadAdmobAd() {
		if (interstitial != null) {
			interstitial.Destroy();
		}
		interstitial = new InterstitialAd(admobInterstitialId);
		interstitial.LoadAd(new AdRequest.Builder().Build());
		showAdAtMap = true;
	}

	public static void ShowAdmobAd() {
		if (interstitial != null && interstitial.IsLoaded()) {
			interstitial.Show();
		}
		showAdAtMap = false;
	}
}
