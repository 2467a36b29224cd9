/*
 * Checks that the back key, held for one frame, leads to the main menu from Gameover, a level and
 * the timed mode, and that a round left halfway does not carry over into the next round; a further
 * test checks Continue on Gameover.
 */
using UnityEngine;
using Xunit;

public class BackTests : Play
{
	[Fact]
	public void TheBackKeyOpensTheMenuFromGameoverALevelAndTheTimedMode ()
	{
		Settle ();
		Click ("Easy");
		Click ("Level 1");
		PlayLevel (0);
		Assert.Equal ("Gameover", scene);
		Back ();
		Assert.Equal ("MainMenu", scene);
		// Debug.LogError writes lines that begin with "Error:" to the captured log, as
		// SceneManager does for a scene name not in the build, so none may appear.
		Assert.DoesNotContain ("Error:", log.ToString ());
		Click ("Hard");
		Click ("Level 1");
		Back ();
		Assert.Equal ("MainMenu", scene);
		Click ("Timed");
		Click ("Start");
		Assert.Equal ("TimedMode", scene);
		Back ();
		Assert.Equal ("MainMenu", scene);
	}

	[Fact]
	public void ARoundLeftHalfwayWithTheBackKeyLeavesTheNextRoundAFreshPoolAndClock ()
	{
		Settle ();
		foreach (var (mode, round, end) in new[] { ("Easy", "Level 1", "Gameover"), ("Timed", "Start", "TimeGO") })
		{
			Click (mode);
			Click (round);
			for (int question = 0; question < 3; question++)
				Answer (true);
			Back ();
			Click (mode);
			Click (round);
			// PlayLevel(0) answers all ten rightly, so the round runs to its end scene.
			PlayLevel (0);
			Assert.Equal (end, scene);
			Assert.Empty (end == "Gameover" ? GameManger.unansweredQuestions : TimedGameManager.unansweredQuestions);
			// Ten answers of two one-second waits each and a frame a scene load, from the new run's start.
			if (end == "TimeGO")
				Assert.InRange (PlayerPrefs.GetFloat ("Timepref"), 20f, 24f);
			Click ("Menu");
		}
	}

	[Fact]
	public void ContinueOnGameoverResetsTheScoreAndShowsTheInterstitial ()
	{
		Settle ();
		Click ("Easy");
		Click ("Level 1");
		PlayLevel (0);
		Click ("Continue");
		Assert.Equal ("MainMenu", scene);
		Assert.Equal (0, PlayerPrefs.GetInt ("Scorepref"));
		Assert.Contains ("[interstitial ad]", output.ToString ());
	}
}
