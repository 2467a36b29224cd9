/*
 * Checks the ads from start-up on: the banner is shown, Video shows the interstitial and loads
 * another, Reward logs a finished ad, and a question scene hides the banner.
 */
using Xunit;

public class AdsTests : Play
{
	[Fact]
	public void VideoShowsTheInterstitialRewardLogsItsOutcomeAndAQuestionSceneHidesTheBanner ()
	{
		Settle ();
		Assert.True (AdManager.bannerView.shown);
		var loaded = AdManager.interstitial;
		Click ("Video");
		Assert.Contains ("[interstitial ad]", output.ToString ());
		// Show leaves the shown instance unloaded, so a loaded interstitial on the next line must
		// be a new instance.
		Assert.False (loaded.IsLoaded ());
		Assert.True (AdManager.interstitial.IsLoaded ());
		Click ("Reward");
		Assert.Contains ("The ad was successfully shown.", log.ToString ());
		Click ("Easy");
		Assert.True (AdManager.bannerView.shown);
		Click ("Level 1");
		Assert.False (AdManager.bannerView.shown);
	}
}
