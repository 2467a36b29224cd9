/*
 * Each frame, reads the last run's time from "Timepref" and shows it as mm:ss. It writes that time
 * to "TimedScore" when it is below this class's own static timedHighscore.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class TimedScoreSet : MonoBehaviour
{
	public static float CarryScore;
	public static float timedHighscore;
	public Text CarryScoretext;
	public int seconds;
	public int minutes;

	void Update()
	{
		
		
		CarryScore = PlayerPrefs.GetFloat ("Timepref");
		minutes = (int)(CarryScore / 60.0f);
		seconds = (int)(CarryScore % 60.0f);
		CarryScoretext.text= minutes.ToString ("00") + ":" + seconds.ToString ("00");
		
		// This timedHighscore is this class's static field, separate from
		// TimedGameManager.timedHighscore.
		if (CarryScore < timedHighscore) {
           timedHighscore = CarryScore;
			PlayerPrefs.SetFloat ("TimedScore", timedHighscore);
			Debug.Log ("Highscoreset!");
		}



		}
}
