// Stand-in for the Unity engine's UnityEngine.SceneManagement: scenes by name and build index; a load is
// applied by Engine at the end of the frame.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
		public int buildIndex;
	}

	public static class SceneManager
	{
		/// <summary>
		/// The scenes of the build, in order; the host sets them.
		/// </summary>
		public static string[] scenesInBuild = new string[0];
		public static event System.Action<Scene> sceneLoaded;
		internal static int pending = -1;
		static Scene active = new Scene { buildIndex = -1 };

		public static Scene GetActiveScene ()
		{
			return active;
		}

		public static void LoadScene (int buildIndex)
		{
			pending = buildIndex;
		}

		/// <summary>
		/// A name that is not in the build is refused, as the player does.
		/// </summary>
		public static void LoadScene (string name)
		{
			int index = System.Array.IndexOf (scenesInBuild, name);
			if (index < 0)
				Debug.LogError ("Scene '" + name + "' is not in the build and cannot be loaded.");
			else
				pending = index;
		}

		internal static void Loaded (int buildIndex)
		{
			pending = -1;
			active = new Scene { name = scenesInBuild[buildIndex], buildIndex = buildIndex };
			sceneLoaded?.Invoke (active);
		}
	}
}
