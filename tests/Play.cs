using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh, as a new run of the app, from the example's scenes: the static
/// state of the game, the stand-ins and the example is set back to its start, and the Preloader
/// scene is loaded. Frames run on a fixed deltaTime.
/// </summary>
public abstract class Play
{
	protected const float step = 0.1f;
	protected StringWriter output = new StringWriter ();
	protected StringWriter log = new StringWriter ();

	protected Play ()
	{
		foreach (var assembly in new[] { typeof (GameManger).Assembly, typeof (Engine).Assembly, typeof (Scenes).Assembly })
			foreach (var type in assembly.GetTypes ().Where (t => !t.IsDefined (typeof (CompilerGeneratedAttribute))))
			{
				foreach (var field in type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where (f => !f.IsLiteral))
					field.SetValue (null, null);
				// The static initializers run again; reflection's own Invoke would skip a type already set up.
				if (type.TypeInitializer != null)
				{
					var initializer = new DynamicMethod ("", null, null, type, true);
					var il = initializer.GetILGenerator ();
					il.Emit (OpCodes.Call, type.TypeInitializer);
					il.Emit (OpCodes.Ret);
					initializer.Invoke (null, null);
				}
			}
		Console.SetOut (output);
		Console.SetError (log);
		Scenes.Start ();
		Engine.Frame (step);
	}

	protected static string scene
	{
		get { return SceneManager.GetActiveScene ().name; }
	}

	/// <summary>
	/// Runs frames until nothing waits.
	/// </summary>
	protected static void Settle ()
	{
		for (int frame = 0; frame < 10000 && Engine.waiting; frame++)
			Engine.Frame (step);
	}

	/// <summary>
	/// Clicks the button with that label, which the scene must show, and settles.
	/// </summary>
	protected static void Click (string label)
	{
		Assert.True (Scenes.Click (label), label);
		Settle ();
	}

	/// <summary>
	/// Holds the back key for one frame, and settles.
	/// </summary>
	protected static void Back ()
	{
		Input.keysHeld.Add (KeyCode.Escape);
		Engine.Frame (step);
		Input.keysHeld.Clear ();
		Settle ();
	}

	/// <summary>
	/// Answers the question on screen, rightly or not, and settles.
	/// </summary>
	protected static void Answer (bool right)
	{
		var level = Find<GameManger> ();
		var question = level ? level.currentquestion : Find<TimedGameManager> ().currentquestion;
		Click (question.istrue == right ? "True" : "False");
	}

	/// <summary>
	/// Answers the level's ten questions, the first ones wrongly, and settles.
	/// </summary>
	protected static void PlayLevel (int wrong)
	{
		for (int question = 0; question < 10; question++)
			Answer (question >= wrong);
	}

	protected static T Find<T> () where T : Component
	{
		return UnityEngine.Object.FindObjectsOfType (typeof (T)).Cast<T> ().FirstOrDefault ();
	}
}
