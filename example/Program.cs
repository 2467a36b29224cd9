using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

/// <summary>
/// Plays the engine's part on the console: a line is a button's label, "back" holds the back key for
/// one frame, "quit" or the end of input ends it. After each command it runs a frame and prints the
/// screen, then runs frames until nothing waits, printing the screen after each scene load.
/// </summary>
static class Program
{
	static Stopwatch clock = Stopwatch.StartNew ();
	static double last;

	static void Main ()
	{
		Scenes.Start ();
		for (string line = ""; line != null && line != "quit"; line = Console.ReadLine ())
		{
			if (line == "back")
				Input.keysHeld.Add (KeyCode.Escape);
			else if (line != "" && !Scenes.Click (line))
				Console.WriteLine ("There is no button \"" + line + "\" here.");
			// The screen waits for the first frame of a newly loaded scene, so its scripts have started.
			bool show = true;
			while (show || Engine.waiting)
			{
				int loads = Scenes.loads;
				Frame ();
				Input.keysHeld.Clear ();
				if (loads != Scenes.loads)
					show = true;
				else if (show)
				{
					Console.Write (Scenes.Screen ());
					show = false;
				}
				Thread.Sleep (10);
			}
		}
	}

	/// <summary>
	/// A frame of the real time since the last one.
	/// </summary>
	static void Frame ()
	{
		double now = clock.Elapsed.TotalSeconds;
		Engine.Frame ((float)(now - last));
		last = now;
	}
}
