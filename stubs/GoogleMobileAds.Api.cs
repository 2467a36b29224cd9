// Stand-in for Google Mobile Ads (GoogleMobileAds.Api), which cannot be had here: an ad loads at once,
// an interstitial shown is a line on the console, and a banner keeps whether it is shown.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize
	{
		public static AdSize Banner = new AdSize ();
	}

	public enum AdPosition
	{
		Bottom
	}

	public class RewardBasedVideoAd
	{
	}

	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd (string adUnitId)
		{
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		// An interstitial is shown once.
		public void Show ()
		{
			loaded = false;
			System.Console.WriteLine ("[interstitial ad]");
		}
	}

	public class BannerView
	{
		public bool shown;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		// A banner shows once it has loaded.
		public void LoadAd (AdRequest request)
		{
			shown = true;
		}

		public void Hide ()
		{
			shown = false;
		}
	}
}
