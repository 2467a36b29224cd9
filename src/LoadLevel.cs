/*
 * Handles the menu and navigation buttons. Most public select methods start a coroutine by its
 * string name. Each coroutine gives click feedback (an animator trigger and a sound), may reset or
 * flush PlayerPrefs, may count a Play Games event, waits levelwait seconds and then loads a scene.
 * PlayerPrefs is the state shared with the game scenes: "QAPref" holds the question counter that
 * TimedGameManager reads, and "Scorepref" holds the running score. Because StartCoroutine(string)
 * finds the coroutine by name on this component, renaming any coroutine without updating its
 * string stops that button from working.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
// this is a menu card script
public class LoadLevel : MonoBehaviour
{
	/// <summary>
	/// The delay lets the trigger's animation and the click sound play before LoadScene replaces
	/// the current scene.
	/// </summary>
	[SerializeField]
	private float levelwait = 0.5f;

	/// <summary>
	/// QuestionsAnswered and Score are used here only to write zeros into PlayerPrefs.
	/// </summary>
	private int QuestionsAnswered;
	public int Score;

	/// <summary>
	/// The panel that DonateShow and DonateHide activate and deactivate.
	/// </summary>
	public GameObject Donate;

	private GameManger GM;
	public AudioSource ButtonClicked;

	[SerializeField]
	private Animator animator;

	/// <summary>
	/// Unity maps the Android back button to KeyCode.Escape, so back returns to MainMenu from any
	/// scene that carries this component.
	/// </summary>
	void Update ()
	{

		if (Input.GetKey (KeyCode.Escape)) 
		{
			SceneManager.LoadScene ("MainMenu");
		}
	}


	IEnumerator easyWait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		// Zeroing both saved counters before loading makes the chosen level start from question
		// zero with no score.
		QuestionsAnswered = 0;
		PlayerPrefs.SetInt ("QAPref", QuestionsAnswered);
		Score = 0;
		PlayerPrefs.SetInt ("Scorepref", Score);
		AdManager.RequestBanner ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Easylevel");

	}



	/// <summary>
	/// Works like easyWait, with the "Medium" trigger and the Mediumlevel scene.
	/// </summary>
	IEnumerator MediumWait ()
	{
		animator.SetTrigger ("Medium");
		ButtonClicked.Play ();
		QuestionsAnswered = 0;
		PlayerPrefs.SetInt ("QAPref", QuestionsAnswered);
		Score = 0;
		PlayerPrefs.SetInt ("Scorepref", Score);
		AdManager.RequestBanner ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Mediumlevel");

	}

	/// <summary>
	/// Works like easyWait, with the "Hard" trigger and the Hardlevel scene.
	/// </summary>
	IEnumerator hardWait ()
	{
		animator.SetTrigger ("Hard");
		ButtonClicked.Play ();
		QuestionsAnswered = 0;
		PlayerPrefs.SetInt ("QAPref", QuestionsAnswered);
		Score = 0;
		PlayerPrefs.SetInt ("Scorepref", Score);
		AdManager.RequestBanner ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Hardlevel");

	}

	IEnumerator TimedWait ()
	{
		animator.SetTrigger ("Timed");
		ButtonClicked.Play ();
		// Only the field is zeroed here; nothing is written to PlayerPrefs, so the saved counter
		// and score carry into TimedLevel unchanged.
		QuestionsAnswered = 0;
		AdManager.RequestBanner ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("TimedLevel");

	}



	/// <summary>
	/// Saves PlayerPrefs and then resets the saved question count, which TimedWait leaves, so the
	/// run starts from 1 while the best time and the level scores stay.
	/// </summary>
	IEnumerator TimedLevelwait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		PlayerPrefs.Save ();
		// Counts the start on the Play Games event before the saved count is reset.
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_timed_games_started, 1);
		PlayerPrefs.SetInt ("QAPref", 0);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("TimedMode");
	}

    IEnumerator MenuWait ()
	{
		ButtonClicked.Play ();
		// Clears the static pool on GameManger before leaving, so the list does not keep the
		// previous game's leftovers.
		GameManger.unansweredQuestions.Clear ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("MainMenu");
	}

    IEnumerator MenuWait2 ()
	{
		ButtonClicked.Play ();
		// Emptying the static pool makes TimedGameManager.Start rebuild it from its questions
		// array on the next timed run.
		TimedGameManager.unansweredQuestions.Clear ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("MainMenu");

	}


    /// <summary>
    /// Resets the saved score to zero; the saved question count is left as it is.
    /// </summary>
    IEnumerator GameoverWait ()
	{
		ButtonClicked.Play ();
		Score = 0;
		PlayerPrefs.SetInt ("Scorepref", Score);
		// The show call comes before the interstitial request, so the request follows the ad that
		// was just shown.
		AdManager.videoshow (); 
		AdManager.RequestInterstitial ();
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("MainMenu");

	}
	/// <summary>
	/// Buttons call these public handlers; each one only starts the coroutine whose name it passes.
	/// </summary>
	public void EasySelect ()
	{
		StartCoroutine ("easyWait");
        
	}

	public void MediumSelect ()
	{

		StartCoroutine ("MediumWait");
        
	}


	public void HardSelect ()
	{

		StartCoroutine ("hardWait");

	}

	public void MenuSelect ()
	{

		StartCoroutine ("MenuWait");

	}

	public void MenuSelect2 ()
	{

		StartCoroutine ("MenuWait2");

	}


	/// <summary>
	/// Plays feedback only, with no coroutine and no scene change, so the side menu opens within
	/// the current scene.
	/// </summary>
	public void Sidemenu ()
	{
		animator.SetTrigger ("SideMenu");
		ButtonClicked.Play ();

	}

	public void menuback ()
	{

		// Both triggers are set in the same frame; the Animator keeps each set until a transition
		// consumes it.
		animator.SetTrigger ("Menuback");
		animator.SetTrigger ("noselect");
		ButtonClicked.Play ();

	}

	public void Gameoverselect ()
	{

		StartCoroutine ("GameoverWait");

	}

	public void TimedSelect ()
	{
		StartCoroutine ("TimedWait");

	}

	public void Timedlevel ()
	{
		StartCoroutine ("TimedLevelwait");
	}




	IEnumerator Level101Wait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		// Flushes PlayerPrefs to storage before the event is counted and the scene changes.
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Level101");
	}

	public void Level1select ()
	{
		StartCoroutine ("Level101Wait");

	}



	IEnumerator Level102Wait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Level102");
	}

	public void Level2select ()
	{
		StartCoroutine ("Level102Wait");

	}


	IEnumerator Level103Wait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Level103");
	}

	public void Level3select ()
	{
		StartCoroutine ("Level103Wait");

	}


	IEnumerator Level104Wait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Level104");
	}

	public void Level4select ()
	{
		StartCoroutine ("Level104Wait");

	}


	IEnumerator Level105Wait ()
	{
		animator.SetTrigger ("Easy");
		ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Level105");
	}

	public void Level5select ()
{
	StartCoroutine ("Level105Wait");

	}


	/// <summary>
	/// Unlike the other level coroutines, this one sets no animator trigger, so only the sound
	/// plays during the wait.
	/// </summary>
	IEnumerator Level201Wait ()
	{
		
		ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
		SceneManager.LoadScene ("Level201");
	}

	public void Level6select ()
{
	StartCoroutine ("Level201Wait");

	}






	/// <summary>
	/// The naming shifts at this point: Level6select to Level10select load Level201 to Level205,
	/// and Level11select to Level15select load Level301 to Level305.
	/// </summary>
	IEnumerator Level7Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level202");
}

	public void Level7select ()
{
	StartCoroutine ("Level7Wait");

	}


	IEnumerator Level8Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level203");
}

	public void Level8select ()
{
	StartCoroutine ("Level8Wait");

	}


	IEnumerator Level9Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level204");
}

	public void Level9select ()
{
	StartCoroutine ("Level9Wait");

	}


	IEnumerator Level10Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level205");
}

	public void Level10select ()
{
	StartCoroutine ("Level10Wait");

	}



	IEnumerator Level11Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level301");
}

	public void Level11select ()
{
	StartCoroutine ("Level11Wait");

	}


	IEnumerator Level12Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level302");
}

	public void Level12select ()
{
	StartCoroutine ("Level12Wait");

}




	IEnumerator Level13Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level303");
}

	public void Level13select ()
{
	StartCoroutine ("Level13Wait");

	}




	IEnumerator Level14Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level304");
}

	public void Level14select ()
{
	StartCoroutine ("Level14Wait");

	}






	IEnumerator Level15Wait ()
{
	animator.SetTrigger ("Easy");
	ButtonClicked.Play ();
		PlayerPrefs.Save ();
		PlayGamesPlatform.Instance.Events.IncrementEvent (GooglePlayResources.event_games_started, 1);
		yield return new WaitForSeconds (levelwait);
	SceneManager.LoadScene ("Level305");
}

	public void Level15select ()
{
	StartCoroutine ("Level15Wait");
		
	}


	public void Leaderboardselect ()
	{
		// Shows the leaderboard of the active social platform, which PreloaderCompile sets to Play
		// Games at startup.
		Social.ShowLeaderboardUI ();
		Debug.Log ("UI SHOWN");

	}

	public void RateSelect ()
	{
		// Opens the app's store listing through the OS URL handler.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.SyteNex.BibleTrivia");

    }
	public void Achievementshow ()
{
	Social.ShowAchievementsUI ();

	}
	public void signin ()
{
	// The empty callback ignores the result, so a failed sign-in changes nothing here.
	Social.localUser.Authenticate ((bool success) => {
	});

}

	public void DonateShow ()
{
	Donate.SetActive (true);
	
	}

	public void DonateHide ()
{
	Donate.SetActive (false);

	}

	public void VideoShow ()
	{
		// Calls the same ad pair as GameoverWait, without the score reset or the scene change.
		AdManager.videoshow (); 
		AdManager.RequestInterstitial ();
    }
}
