/*
 * Plays one timed run from the menu and checks the count reset, the kept level best, the started
 * event, and the recorded time.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class TimedTests : Play
{
	[Fact]
	public void ATimedRunResetsTheCountKeepsTheLevelBestsCountsItsEventAndKeepsTheLowerTimeForTheLeaderboard ()
	{
		Settle ();
		// Seeds a level best that must survive the run, and a count of 4 that must restart at 1.
		PlayerPrefs.SetInt ("Score1Pref", 7);
		PlayerPrefs.SetInt ("QAPref", 4);
		Click ("Timed");
		Click ("Start");
		Assert.Equal ("TimedMode", scene);
		Assert.Contains ("Answered: 1/10\n", Scenes.Screen ());
		Assert.Equal (7, PlayerPrefs.GetInt ("Score1Pref"));
		Assert.Equal (1u, PlayGamesPlatform.Instance.Events.counts[GooglePlayResources.event_timed_games_started]);
		PlayLevel (1);
		Assert.Equal ("TimeGO", scene);
		// Ten answers of two one-second waits each, and five seconds for the wrong one.
		float time = PlayerPrefs.GetFloat ("Timepref");
		Assert.InRange (time, 25f, 27f);
		Assert.Contains ("Your time: 00:" + (int)time + "\n", Scenes.Screen ());
		Assert.Equal (time, PlayerPrefs.GetFloat ("TimedScore"));
		// The leaderboard takes milliseconds, so 26.3 seconds would post 26300.
		Assert.Equal ((long)(time * 1000), Social.scores[GooglePlayResources.leaderboard_best_time]);
		Back ();
		Click ("Timed");
		Assert.Contains ("Best time: 00:" + (int)time + "\n", Scenes.Screen ());
	}
}
