using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The build's scenes, as the editor would hold them: each scene's objects, their scripts, serialized
/// fields and wired buttons. The questions of every question scene are the same ten placeholders.
/// </summary>
public static class Scenes
{
	public static string[] build = {
		"Preloader", "MainMenu", "Easylevel", "Mediumlevel", "Hardlevel",
		"Level101", "Level102", "Level103", "Level104", "Level105",
		"Level201", "Level202", "Level203", "Level204", "Level205",
		"Level301", "Level302", "Level303", "Level304", "Level305",
		"Gameover", "TimedLevel", "TimedMode", "TimeGO"
	};

	/// <summary>
	/// Scenes loaded so far.
	/// </summary>
	public static int loads;

	static List<(string label, Button button, Action click)> buttons = new List<(string label, Button button, Action click)> ();

	/// <summary>
	/// Hands the build to the engine and loads the first scene at the end of the coming frame.
	/// </summary>
	public static void Start ()
	{
		SceneManager.scenesInBuild = build;
		SceneManager.sceneLoaded += Create;
		SceneManager.LoadScene ("Preloader");
	}

	/// <summary>
	/// Clicks the scene's button with that label, which does nothing when it is not interactable;
	/// false when the scene shows no such button.
	/// </summary>
	public static bool Click (string label)
	{
		var found = buttons.FirstOrDefault (b => b.label == label && b.button && b.button.gameObject.activeSelf);
		if (found.button == null)
			return false;
		if (found.button.interactable)
			found.click ();
		return true;
	}

	/// <summary>
	/// The labels of the buttons that can be clicked.
	/// </summary>
	public static IEnumerable<string> Clickable ()
	{
		return buttons.Where (b => b.button && b.button.gameObject.activeSelf && b.button.interactable).Select (b => b.label);
	}

	/// <summary>
	/// The active scene, its active labels and its buttons that can be clicked.
	/// </summary>
	public static string Screen ()
	{
		var labels = UnityEngine.Object.FindObjectsOfType (typeof (Text)).Cast<Text> ();
		return "== " + SceneManager.GetActiveScene ().name + " ==\n"
			+ string.Concat (labels.Select (t => t.gameObject.name + ": " + t.text + "\n"))
			+ string.Concat (Clickable ().Select (b => "[" + b + "] ")) + "\n";
	}

	static void Create (Scene scene)
	{
		loads++;
		buttons.RemoveAll (b => !b.button);
		string name = scene.name;
		if (name == "Preloader")
		{
			Add<PreloaderCompile> ("Preloader");
			Add<AdManager> ("Ads");
			Add<GPSignin> ("Sign-in");
		}
		else if (name == "MainMenu")
		{
			var menu = Menu ();
			var side = new GameObject ("Side menu");
			side.SetActive (false);
			menu.Donate = new GameObject ("Donate");
			menu.Donate.SetActive (false);
			var animator = menu.GetComponent<Animator> ();
			animator.triggers["SideMenu"] = () => side.SetActive (true);
			animator.triggers["Menuback"] = () => side.SetActive (false);
			Add<AdManager> ("Ads");
			Label ("Clock", "").gameObject.AddComponent<Timer> ();
			Label ("Title", "True or False?").gameObject.AddComponent<DestroyInSeconds> ();
			Buttons (menu, menu.gameObject, "Easy", "EasySelect", "Medium", "MediumSelect", "Hard", "HardSelect", "Timed", "TimedSelect", "Menu", "Sidemenu", "Video", "VideoShow");
			Button ("Reward", () => ((AdManager)UnityEngine.Object.FindObjectsOfType (typeof (AdManager))[0]).ShowRewardedAd (), menu.gameObject);
			Buttons (menu, side, "Close", "menuback", "Leaderboard", "Leaderboardselect", "Achievements", "Achievementshow", "Rate", "RateSelect", "Sign in", "signin", "Donate", "DonateShow");
			Buttons (menu, menu.Donate, "Hide", "DonateHide");
		}
		else if (name.EndsWith ("level"))
		{
			var menu = Menu ();
			var unlock = menu.gameObject.AddComponent<LevelUnlock> ();
			for (int level = 1; level <= 15; level++)
				Set (unlock, "Button" + ((level + 4) / 5 * 100 + (level - 1) % 5 + 1), Buttons (menu, menu.gameObject, "Level " + level, "Level" + level + "select"));
			int first = Array.IndexOf (build, name) * 5 - 9;
			var scores = name == "Easylevel" ? menu.gameObject.AddComponent<ScoreTextEasy> () : name == "Mediumlevel" ? (Component)menu.gameObject.AddComponent<ScoreTextMedium> () : menu.gameObject.AddComponent<ScoreTextHard> ();
			for (int row = 1; row <= 5; row++)
				Set (scores, "Level" + row + "Text", Label ("Level " + (first + row - 1) + " best", ""));
		}
		else if (name.StartsWith ("Level"))
		{
			var manager = Questions<GameManger> ();
			manager.LevelNumber = Array.IndexOf (build, name) - 4;
			manager.Scoretext = Label ("Score", "");
			manager.gameObject.AddComponent<Bannerhide> ();
		}
		else if (name == "Gameover")
		{
			var menu = Menu ();
			menu.gameObject.AddComponent<BackButtonMenu> ();
			Buttons (menu, menu.gameObject, "Continue", "Gameoverselect", "Menu", "MenuSelect");
		}
		else if (name == "TimedLevel")
		{
			var menu = Menu ();
			menu.gameObject.AddComponent<ScoreTextTimed> ().Level1Text = Label ("Best time", "");
			Buttons (menu, menu.gameObject, "Start", "Timedlevel");
		}
		else if (name == "TimedMode")
			Questions<TimedGameManager> ().Countertext = Label ("Clock", "");
		else if (name == "TimeGO")
		{
			var menu = Menu ();
			menu.gameObject.AddComponent<TimedScoreSet> ().CarryScoretext = Label ("Your time", "");
			Buttons (menu, menu.gameObject, "Menu", "MenuSelect2");
		}
	}

	/// <summary>
	/// A menu card: LoadLevel with its animator and click sound.
	/// </summary>
	static LoadLevel Menu ()
	{
		var menu = Add<LoadLevel> ("Menu");
		Set (menu, "animator", menu.gameObject.AddComponent<Animator> ());
		menu.ButtonClicked = menu.gameObject.AddComponent<AudioSource> ();
		return menu;
	}

	/// <summary>
	/// A question scene's manager with the questions, the labels, the animator that reveals the
	/// pressed button's verdict, and the True and False buttons.
	/// </summary>
	static T Questions<T> () where T : MonoBehaviour, new ()
	{
		var manager = Add<T> ("Questions");
		Set (manager, "questions", Facts ());
		Set (manager, "factText", Label ("Question", ""));
		Set (manager, "QuestionsAnsweredText", Label ("Answered", ""));
		var animator = manager.gameObject.AddComponent<Animator> ();
		foreach (string answer in new[] { "True", "False" })
		{
			var verdict = Label ("Verdict", "");
			verdict.gameObject.SetActive (false);
			animator.triggers[answer] = () => verdict.gameObject.SetActive (true);
			Set (manager, answer.ToLower () + "answerText", verdict);
			Set (manager, answer, Button (answer, Delegate.Combine (Call (manager, "UserSelect" + answer), Call (manager, "BtnOnClick")) as Action));
		}
		Set (manager, "animator", animator);
		Set (manager, "ButtonClick", manager.gameObject.AddComponent<AudioSource> ());
		return manager;
	}

	static Question[] Facts ()
	{
		var facts = new[] {
			"Water boils at 100 degrees Celsius at sea level.", "A week has eight days.",
			"The sun rises in the east.", "Spiders have six legs.", "A triangle has three sides.",
			"Ice is heavier than the water it melts into.", "Ten is an even number.",
			"The moon gives off its own light.", "A year has twelve months.", "Fish breathe through lungs."
		};
		return facts.Select ((fact, i) => new Question { fact = fact, istrue = new[] { 0, 2, 4, 6, 8 }.Contains (i) }).ToArray ();
	}

	static T Add<T> (string name) where T : Component, new ()
	{
		return new GameObject (name).AddComponent<T> ();
	}

	static Text Label (string name, string text)
	{
		var label = Add<Text> (name);
		label.text = text;
		return label;
	}

	/// <summary>
	/// A button on its own GameObject, or on a panel that shows and hides it with others.
	/// </summary>
	static Button Button (string label, Action click, GameObject panel = null)
	{
		var button = panel != null ? panel.AddComponent<Button> () : Add<Button> (label);
		buttons.Add ((label, button, click));
		return button;
	}

	/// <summary>
	/// Buttons on a panel, given as label and handler pairs, each calling the target's method.
	/// </summary>
	static Button Buttons (Component target, GameObject panel, params string[] pairs)
	{
		Button button = null;
		for (int i = 0; i < pairs.Length; i += 2)
			button = Button (pairs[i], Call (target, pairs[i + 1]), panel);
		return button;
	}

	static Action Call (object target, string method)
	{
		return (Action)Delegate.CreateDelegate (typeof (Action), target, method);
	}

	/// <summary>
	/// Sets a serialized field, public or private, as the scene does.
	/// </summary>
	static void Set (object target, string field, object value)
	{
		target.GetType ().GetField (field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue (target, value);
	}
}
