// Stand-in for Google Play Games (GooglePlayGames), which cannot be had here: activation and the
// events client.
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance = new PlayGamesPlatform ();
		public static bool activated;
		public EventsClient Events = new EventsClient ();

		public static void Activate ()
		{
			activated = true;
		}
	}
}
