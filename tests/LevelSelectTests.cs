/*
 * Checks the level-select scenes: which level buttons can be clicked before and after a level is
 * finished, and which saved bests each scene shows.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class LevelSelectTests : Play
{
	[Fact]
	public void OnlyLevelOneIsOpenUntilItIsFinishedThenLevelTwoOpensAndEachLevelCountsItsEvent ()
	{
		Settle ();
		Click ("Easy");
		Assert.Equal (new[] { "Level 1" }, Scenes.Clickable ());
		Click ("Level 1");
		PlayLevel (0);
		Assert.Equal ("Gameover", scene);
		Click ("Menu");
		Click ("Easy");
		Assert.Equal (new[] { "Level 1", "Level 2" }, Scenes.Clickable ());
		Click ("Level 2");
		// Both level starts, Level 1 and then Level 2, count in this event, hence 2.
		Assert.Equal (2u, PlayGamesPlatform.Instance.Events.counts[GooglePlayResources.event_games_started]);
		Assert.Equal ("Level102", scene);
	}

	[Fact]
	public void EachLevelSelectShowsItsFiveLevelsSavedBestsOnTheirRows ()
	{
		Settle ();
		for (int level = 1; level <= 15; level++)
			PlayerPrefs.SetInt ("Score" + level + "Pref", level % 9 + 1);
		// First rows match Scenes.Create: Easylevel at build index 2 gives 2 * 5 - 9 = 1,
		// Mediumlevel 6, Hardlevel 11.
		foreach (var (label, first) in new[] { ("Easy", 1), ("Medium", 6), ("Hard", 11) })
		{
			Click (label);
			for (int level = first; level < first + 5; level++)
				Assert.Contains ("Level " + level + " best: " + (level % 9 + 1) + "/10\n", Scenes.Screen ());
			Back ();
		}
	}
}
