using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
/// <summary>
/// Splash manager. Waits during preloader time, then loads the main menu.
/// </summary>
public class PreloaderCompile : MonoBehaviour
{
	private string MainMenu;
	[SerializeField]
	private float timeinpreloader = 1f;
	/// <summary>
	/// The interstitial and Play Games are set up here once, before the menu loads, so later Social
	/// calls go through Play Games.
	/// </summary>
	IEnumerator PreloaderActivity ()
	{
		AdManager.RequestInterstitial ();
		PlayGamesPlatform.Activate();
		yield return new WaitForSeconds (timeinpreloader);
		SceneManager.LoadScene ("MainMenu");
	}

	void Start ()
	{
		StartCoroutine (PreloaderActivity ());
	}
}
