/*
 * Plays easy levels in the question scene and checks what a finished level saves and reports, and
 * how each of its ten questions is asked, counted, scored and locked.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void AFullLevelSavesItsBestAndReportsItsAchievementWhileALowerScoreKeepsTheBestSavedInAnEarlierRunAndReportsNone ()
	{
		Settle ();
		// PlayLevel(1) below gets 9 of 10, which is under this saved 10, so the best must stay and
		// no second achievement may appear.
		PlayerPrefs.SetInt ("Score2Pref", 10);
		Click ("Easy");
		Click ("Level 1");
		PlayLevel (0);
		Assert.Equal ("Gameover", scene);
		Assert.Equal (10, PlayerPrefs.GetInt ("Score1Pref"));
		Assert.Equal (100, Social.achievements[GooglePlayResources.achievement_1010_easy_level_1]);
		Click ("Menu");
		Click ("Easy");
		Click ("Level 2");
		PlayLevel (1);
		Assert.Equal ("Gameover", scene);
		Assert.Equal (10, PlayerPrefs.GetInt ("Score2Pref"));
		Assert.Single (Social.achievements);
	}

	[Fact]
	public void EachQuestionIsAskedOnceWithItsCountARightAnswerScoresAndTheButtonsLockAfterAClick ()
	{
		Settle ();
		Click ("Easy");
		Click ("Level 1");
		var asked = new HashSet<string> ();
		for (int question = 1; question <= 10; question++)
		{
			var current = Find<GameManger> ().currentquestion;
			Assert.True (asked.Add (current.fact));
			Assert.Contains ("Answered: " + question + "/10\n", Scenes.Screen ());
			// Odd questions are answered rightly, even ones wrongly.
			Assert.Contains ("Score: " + question / 2 + "\n", Scenes.Screen ());
			Assert.True (Scenes.Click (current.istrue == (question % 2 == 1) ? "True" : "False"));
			// Once one button is clicked, neither answer button can be clicked until the next
			// question shows.
			Assert.Empty (Scenes.Clickable ());
			Settle ();
		}
		Assert.Equal (5, PlayerPrefs.GetInt ("Score1Pref"));
	}
}
