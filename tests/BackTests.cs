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
}
