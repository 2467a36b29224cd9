/*
 * Checks that startup reaches the main menu with an ad loaded and Play Games signed in.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class StartUpTests : Play
{
	[Fact]
	public void PreloaderSetsUpAdsAndPlayGamesThenOpensTheMenuKeepingOneAdManager ()
	{
		var adManager = Find<AdManager> ();
		Settle ();
		Assert.Equal ("MainMenu", scene);
		Assert.True (AdManager.interstitial.IsLoaded ());
		Assert.True (PlayGamesPlatform.activated);
		Assert.True (Social.localUser.authenticated);
		// The AdManager found before Settle must be the only one left after it.
		Assert.Same (adManager, Assert.Single (Object.FindObjectsOfType (typeof (AdManager))));
	}
}
