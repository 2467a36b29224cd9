/*
 * Checks the main menu: each difficulty resets the saved answered count and score, the side menu
 * opens and closes, sign-in, leaderboard, achievements, rate and donate reach their services, and
 * the clock and title follow Time.time.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void EasyMediumAndHardResetTheSavedCountAndScoreTheSideMenuOpensAndClosesAndTimedOpensTimedLevel ()
	{
		Settle ();
		foreach (var (label, select) in new[] { ("Easy", "Easylevel"), ("Medium", "Mediumlevel"), ("Hard", "Hardlevel") })
		{
			PlayerPrefs.SetInt ("QAPref", 4);
			PlayerPrefs.SetInt ("Scorepref", 3);
			Click (label);
			Assert.Equal (select, scene);
			Assert.Equal (0, PlayerPrefs.GetInt ("QAPref"));
			Assert.Equal (0, PlayerPrefs.GetInt ("Scorepref"));
			Back ();
		}
		Click ("Menu");
		Assert.Contains ("Close", Scenes.Clickable ());
		Click ("Close");
		Assert.DoesNotContain ("Close", Scenes.Clickable ());
		Click ("Timed");
		Assert.Equal ("TimedLevel", scene);
	}

	[Fact]
	public void SignInLeaderboardAndAchievementsGoThroughPlayGames ()
	{
		Settle ();
		Click ("Easy");
		Click ("Level 1");
		PlayLevel (0);
		Click ("Menu");
		// Authenticate is what sets this flag, so clearing it first shows that Sign in called it.
		Social.localUser.authenticated = false;
		// The first Menu left Gameover; this one opens the side menu that holds Sign in.
		Click ("Menu");
		Click ("Sign in");
		Assert.True (Social.localUser.authenticated);
		Click ("Leaderboard");
		Assert.Contains ("[leaderboard]", output.ToString ());
		Click ("Achievements");
		Assert.Contains ("[achievements] " + GooglePlayResources.achievement_1010_easy_level_1 + ": 100%", output.ToString ());
	}

	[Fact]
	public void RateOpensTheStorePageAndDonateShowsItsPanelUntilHide ()
	{
		Settle ();
		Click ("Menu");
		Click ("Rate");
		Assert.Contains ("[opens https://play.google.com/store/apps/details?id=", output.ToString ());
		Click ("Donate");
		Assert.Contains ("Hide", Scenes.Clickable ());
		Click ("Hide");
		Assert.DoesNotContain ("Hide", Scenes.Clickable ());
	}

	[Fact]
	public void TheClockShowsTheTimeSinceStartAndTheTitleGoesAfterItsLifetime ()
	{
		// The constructor has already run one frame; more frames run until MainMenu is loaded, at
		// most 100.
		for (int frame = 0; frame < 100 && scene != "MainMenu"; frame++)
			Engine.Frame (step);
		Engine.Frame (step);
		Assert.Contains ("Title: True or False?\n", Scenes.Screen ());
		// One frame brings Time.time to 125.5 seconds, shown as 02:05, and past the moment the
		// title is destroyed.
		Engine.Frame (125.5f - Time.time);
		Assert.Contains ("Clock: 02:05\n", Scenes.Screen ());
		Assert.DoesNotContain ("Title", Scenes.Screen ());
	}
}
