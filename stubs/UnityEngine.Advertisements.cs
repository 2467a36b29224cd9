// Stand-in for Unity Ads (UnityEngine.Advertisements), which cannot be had here: every placement is
// ready, and an ad shown is a line on the console that runs to its end.
namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public System.Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool IsReady (string placementId)
		{
			return true;
		}

		public static void Show (string placementId, ShowOptions options)
		{
			System.Console.WriteLine ("[ad " + placementId + "]");
			options.resultCallback (ShowResult.Finished);
		}
	}
}
