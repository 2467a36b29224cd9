using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void AFullLevelSavesItsBestAndReportsItsAchievementWhileAWrongAnswerReportsNone ()
	{
		Settle ();
		Click ("Easy");
		Click ("Level 1");
		PlayLevel (0);
		Assert.Equal ("Gameover", scene);
		Assert.Equal (10, PlayerPrefs.GetInt ("Score1Pref"));
		Assert.Equal (100, Social.achievements[GooglePlayResources.achievement_1010_easy_level_1]);
		Click ("Menu");
		Click ("Medium");
		Click ("Level 6");
		PlayLevel (1);
		Assert.Equal ("Gameover", scene);
		Assert.Equal (9, PlayerPrefs.GetInt ("Score6Pref"));
		Assert.Single (Social.achievements);
	}
}
