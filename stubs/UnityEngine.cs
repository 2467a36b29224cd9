// Stand-in for the Unity engine's UnityEngine namespace, which cannot be had outside the engine: only the
// members that src/, the example and the tests call, and the engine's own loop (Engine), which the host
// runs one frame at a time.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		/// <summary>
		/// False when the object is null or destroyed, as in the engine.
		/// </summary>
		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals (o, null) && !o.destroyed;
		}

		public static void Destroy (Object o)
		{
			if (!o)
				return;
			o.destroyed = true;
			if (o is GameObject gameObject)
			{
				Engine.objects.Remove (gameObject);
				foreach (var component in gameObject.components)
					component.destroyed = true;
			}
			else
				((Component)o).gameObject.components.Remove ((Component)o);
		}

		public static void Destroy (Object o, float t)
		{
			Engine.destroys.Add (new KeyValuePair<Object, float> (o, Time.time + t));
		}

		/// <summary>
		/// Keeps the object's GameObject through scene loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			((target as Component)?.gameObject ?? (GameObject)target).kept = true;
		}

		/// <summary>
		/// The components of that type on active GameObjects, oldest first.
		/// </summary>
		public static Object[] FindObjectsOfType (System.Type type)
		{
			return Engine.objects.Where (g => g.activeSelf).SelectMany (g => g.components).Where (type.IsInstanceOfType).ToArray ();
		}
	}

	public class GameObject : Object
	{
		public string name;
		internal bool kept;
		internal List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			Engine.objects.Add (this);
		}

		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Adds the component and calls its Awake at once.
		/// </summary>
		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T ();
			component.gameObject = this;
			components.Add (component);
			Engine.Send (component, "Awake");
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> ()
		{
			return gameObject.components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>
		/// Runs the coroutine to its first yield now; the engine resumes it when its wait has passed.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (new Engine.Routine { owner = this, steps = routine });
		}

		public void StartCoroutine (string methodName)
		{
			var method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			StartCoroutine ((IEnumerator)method.Invoke (this, null));
		}
	}

	/// <summary>
	/// The engine's loop, host side: the host creates each scene's objects when SceneManager.sceneLoaded
	/// is raised, and calls Frame with each frame's deltaTime.
	/// </summary>
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float resumeAt;
		}

		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>> ();
		static List<Routine> routines = new List<Routine> ();

		/// <summary>
		/// True while a scene load, a script's Start, a coroutine or a delayed destroy is still to come.
		/// </summary>
		public static bool waiting
		{
			get { return SceneManagement.SceneManager.pending >= 0 || Behaviours ().Any (b => !b.started) || routines.Any (r => r.owner) || destroys.Any (d => d.Key); }
		}

		/// <summary>
		/// One frame: Start for new scripts, Update, due coroutines, due destroys, then a requested
		/// scene load.
		/// </summary>
		public static void Frame (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (var behaviour in Behaviours ().Where (b => !b.started))
			{
				behaviour.started = true;
				if (behaviour)
					Send (behaviour, "Start");
			}
			foreach (var behaviour in Behaviours ().Where (b => b.started))
				if (behaviour)
					Send (behaviour, "Update");
			foreach (var routine in routines.Where (r => r.resumeAt <= Time.time).ToArray ())
				Resume (routine);
			foreach (var due in destroys.Where (d => d.Value <= Time.time).ToArray ())
			{
				destroys.Remove (due);
				Object.Destroy (due.Key);
			}
			int scene = SceneManagement.SceneManager.pending;
			if (scene >= 0)
			{
				foreach (var gameObject in objects.Where (g => !g.kept).ToArray ())
					Object.Destroy (gameObject);
				destroys.RemoveAll (d => !d.Key);
				SceneManagement.SceneManager.Loaded (scene);
			}
		}

		internal static void Resume (Routine routine)
		{
			routines.Remove (routine);
			if (!routine.owner || !routine.owner.gameObject.activeSelf || !routine.steps.MoveNext ())
				return;
			var wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = Time.time + (wait != null ? wait.seconds : 0);
			routines.Add (routine);
		}

		internal static void Send (Component component, string message)
		{
			var method = component.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method != null)
				method.Invoke (component, null);
		}

		static MonoBehaviour[] Behaviours ()
		{
			return Object.FindObjectsOfType (typeof (MonoBehaviour)).Cast<MonoBehaviour> ().ToArray ();
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Seconds since start-up, advanced by each frame's deltaTime.
		/// </summary>
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	/// <summary>
	/// Saved values, kept in memory; a missing key reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key)
		{
			return values.TryGetValue (key, out object value) && value is int ? (int)value : 0;
		}

		public static bool HasKey (string key)
		{
			return values.ContainsKey (key);
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat (string key)
		{
			return values.TryGetValue (key, out object value) && value is float ? (float)value : 0;
		}

		public static void SetFloat (string key, float value)
		{
			values[key] = value;
		}

		// Nothing to write: the values live in memory only.
		public static void Save ()
		{
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			System.Console.Error.WriteLine (message);
		}

		public static void LogError (object message)
		{
			System.Console.Error.WriteLine ("Error: " + message);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		/// <summary>
		/// An int from min up to, not including, max.
		/// </summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		/// <summary>
		/// The keys the host holds down for the coming frames.
		/// </summary>
		public static HashSet<KeyCode> keysHeld = new HashSet<KeyCode> ();

		public static bool GetKey (KeyCode key)
		{
			return keysHeld.Contains (key);
		}
	}

	public static class GUI
	{
		public static bool enabled = true;
	}

	public class SerializeField : System.Attribute
	{
	}

	/// <summary>
	/// The host gives each trigger what its animation does on screen.
	/// </summary>
	public class Animator : Component
	{
		public Dictionary<string, System.Action> triggers = new Dictionary<string, System.Action> ();

		public void SetTrigger (string name)
		{
			if (triggers.TryGetValue (name, out System.Action play))
				play ();
		}
	}

	// No sound here: playing does nothing.
	public class AudioSource : Component
	{
		public void Play ()
		{
		}
	}

	public static class Application
	{
		public static void OpenURL (string url)
		{
			System.Console.WriteLine ("[opens " + url + "]");
		}
	}

	public class LocalUser
	{
		public bool authenticated;

		// Sign-in cannot be had here: it succeeds at once.
		public void Authenticate (System.Action<bool> callback)
		{
			authenticated = true;
			callback (true);
		}
	}

	/// <summary>
	/// Keeps what was reported, by id; the UI calls print it.
	/// </summary>
	public static class Social
	{
		public static LocalUser localUser = new LocalUser ();
		public static Dictionary<string, double> achievements = new Dictionary<string, double> ();
		public static Dictionary<string, long> scores = new Dictionary<string, long> ();

		public static void ReportProgress (string achievementID, double progress, System.Action<bool> callback)
		{
			achievements[achievementID] = progress;
			callback (true);
		}

		public static void ReportScore (long score, string board, System.Action<bool> callback)
		{
			scores[board] = score;
			callback (true);
		}

		public static void ShowLeaderboardUI ()
		{
			System.Console.WriteLine ("[leaderboard] " + string.Join (", ", scores.Select (s => s.Key + ": " + s.Value)));
		}

		public static void ShowAchievementsUI ()
		{
			System.Console.WriteLine ("[achievements] " + string.Join (", ", achievements.Select (a => a.Key + ": " + a.Value + "%")));
		}
	}
}
