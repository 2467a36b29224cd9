/*
 * Keeps one ad object alive across scenes and, on start, loads a bottom banner and an interstitial
 * through the Google Mobile Ads calls. Both are stored in static fields, so other scripts can show
 * or hide them without a reference. The interstitial is shown through videoshow, and only once it
 * has loaded. The rewarded video goes through Unity Ads, and its result callback only logs the
 * outcome.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class AdManager : MonoBehaviour

{
	public static InterstitialAd interstitial;
	public static BannerView bannerView;

	public static RewardBasedVideoAd rewardBasedVideo;
	private static bool rewardBasedEventHandlersSet;

	public void Awake()
	{
		DontDestroyOnLoad(this);
		// The count includes this instance, so more than one means an earlier manager already
		// survives from a previous scene, and this newer copy removes itself.
		if (FindObjectsOfType(GetType()).Length > 1){ 
			Destroy(gameObject);
		}

	}

	public void Start()
	{
		RequestInterstitial();
		RequestBanner();
	}

	public static void RequestBanner()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
		// Create a banner at the bottom of the screen.
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);

		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		//Load the banner with the request.
		bannerView.LoadAd(request);
		Debug.Log("Loaded banner");
	}

	public static void RequestInterstitial()
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd(adUnitId);

		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the interstitial with the request.
		interstitial.LoadAd(request);
		Debug.Log("Loaded video");
	}

	public static void videoshow()
	{
		// Does nothing until loading has finished.
		if(interstitial.IsLoaded())
		{
			interstitial.Show();
		}
	}

	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}
	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}
}
