using System.Linq;
using GooglePlayGames;
using Xunit;

public class LevelSelectTests : Play
{
	[Fact]
	public void OnlyLevelOneIsOpenUntilALevelIsFinishedThenLevelTwoCountsItsEventAndOpens ()
	{
		Settle ();
		Click ("Easy");
		Assert.Equal (new[] { "Level 1" }, Scenes.Clickable ());
		Click ("Level 1");
		PlayLevel (0);
		Assert.Equal ("Gameover", scene);
		Click ("Menu");
		Click ("Easy");
		Assert.Equal (15, Scenes.Clickable ().Count ());
		Click ("Level 2");
		Assert.Equal (1u, PlayGamesPlatform.Instance.Events.counts[GooglePlayResources.event_games_started]);
		Assert.Equal ("Level102", scene);
	}
}
