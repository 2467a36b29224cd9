/*
 * Runs a timed ten-question true-or-false round in which the scene reloads after every answer. The
 * static question pool and the static timer survive those reloads, while instance fields start
 * fresh each time. The question counter lives in PlayerPrefs "QAPref": SetCurrentQuestion reads it
 * and adds one, and an answer writes it back. A wrong answer adds five seconds to the timer. Once
 * the tenth answer is in, Gameover records the time, keeps the lowest time in "TimedScore",
 * reports it to the leaderboard in milliseconds, and TimeGO is loaded.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class TimedGameManager : MonoBehaviour {
	public Question[] questions;
	public static List<Question> unansweredQuestions;
	public Question currentquestion;
	public static float timedScore;
	public static float timedHighscore;
	private static float Carryscore;
	public Text Countertext;

	public int seconds;
	public int minutes;
	public int milliseconds;
	public static float timer;
	public static float Gametime;
	public static float carrytime;
	public Button True;
	public Button False;

	[SerializeField]
	private Animator animator;
	[SerializeField]
	private Text factText;
	[SerializeField]
	private Text trueanswerText;
	[SerializeField]
	private Text falseanswerText;
	[SerializeField]
	private float timeBetweenQuestions = 1f;
	private bool Running = true;

	public int LevelNumber;
	private static int CurrentScore;
	public AudioSource ButtonClick;

	public Text TimeText;
	public Text QuestionsAnsweredText;
	private int QuestionsAnswered;
	private int AnsweredQuestions;
	void Start () {
		
		// An empty questions array leaves the pool empty, and the indexing in SetCurrentQuestion
		// then throws.
		if (unansweredQuestions == null || unansweredQuestions.Count == 0) 
		{
			
			unansweredQuestions = questions.ToList<Question>();
		}
		SetCurrentQuestion();

		timedHighscore = PlayerPrefs.GetFloat ("TimedScore");
		// GetFloat returns 0 when no best time has been saved, so 0 is replaced by 1000000, which
		// any real run time beats.
		if (timedHighscore == 0)
		{
			timedHighscore = 1000000;
			PlayerPrefs.SetFloat ("TimedScore", timedHighscore);
		}
	}

	void Update () 
	{
		if (Running)
		{
			// The timer is static, so it keeps counting across scene reloads until the run ends or is
			// left.
			timer += Time.deltaTime;

			// Example: timer 125.7 gives minutes 2 and seconds 5, shown as "02:05".
			minutes = (int)(timer / 60.0f);
			seconds = (int)(timer % 60.0f);
			Countertext.text = minutes.ToString ("00") + ":" + seconds.ToString ("00");
			if (Input.GetKey (KeyCode.Escape)) 
			{
				// The run is left unfinished, so the next run starts its clock and pool afresh.
				timer = 0;
				unansweredQuestions.Clear ();
				SceneManager.LoadScene ("MainMenu");
			}
		}
	}

	void SetCurrentQuestion ()
	{
		// The int overload of Random.Range excludes its upper bound, so the index runs from 0 to
		// Count - 1.
		int randomQuestionIndex = Random.Range (0, unansweredQuestions.Count);
		currentquestion = unansweredQuestions [randomQuestionIndex];

		factText.text = currentquestion.fact;

		QuestionsAnswered = PlayerPrefs.GetInt ("QAPref"); 
		// Example: QAPref 0 (set by LoadLevel before the run) gives 1, so the first question shows
		// "1/10"; a saved 9 gives 10, which ends the run after that answer.
		AnsweredQuestions = QuestionsAnswered += 1;
		QuestionsAnsweredText.text = "" + AnsweredQuestions + "/10";
		// Each button's result text is filled in before the answer, so the animator can reveal the
		// right label for either choice.
		if (currentquestion.istrue) {
			trueanswerText.text = "CORRECT!";
			falseanswerText.text = "WRONG! + :05";
		}

		if (!currentquestion.istrue) {
			trueanswerText.text = "WRONG! + :05";
			falseanswerText.text = "Correct!";
		}

	}
  
	IEnumerator TransitionToNextQuestion ()
	{
		// Removing the question before the waits keeps the reloaded scene from picking it again.
		unansweredQuestions.Remove (currentquestion);
		yield return new WaitForSeconds (timeBetweenQuestions);
		animator.SetTrigger ("Exit");
		yield return new WaitForSeconds (timeBetweenQuestions);
		// Gameover saves the timer, so it must run before the timer is reset to 0.
		if (QuestionsAnswered == 10) {
			timedScore = timer;
			Gameover();
			timer = 0;
			QuestionsAnswered = 0;
			PlayerPrefs.SetInt ("QAPref", QuestionsAnswered);
			SceneManager.LoadScene ("TimeGO");

		}
		else
			SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);


	} 


	public void UserSelectTrue ()
	{
		animator.SetTrigger ("True");
		ButtonClick.Play ();
		GUI.enabled = false;
		// Both branches save the counter, so a wrong answer still counts toward ten; only the
		// five-second penalty differs.
		if (currentquestion.istrue) {
			
			
			Debug.Log ("CORRECT");
			PlayerPrefs.SetInt ("QAPref", QuestionsAnswered); 
			QuestionsAnsweredText.text = "" + QuestionsAnswered + "/10";

			


		}
		if (!currentquestion.istrue) 
		{
			Debug.Log ("WRONG!");
			timer += 5;
			PlayerPrefs.SetInt ("QAPref", QuestionsAnswered); 
			QuestionsAnsweredText.text = "" + QuestionsAnswered + "/10";

				
		}
	

		StartCoroutine(TransitionToNextQuestion ());
	}

	public void UserSelectFalse ()
	{
		animator.SetTrigger ("False");
		ButtonClick.Play ();
		if (!currentquestion.istrue)
		{
		
		
			Debug.Log ("CORRECT");
			PlayerPrefs.SetInt ("QAPref", QuestionsAnswered); 
			QuestionsAnsweredText.text = "" + QuestionsAnswered + "/10";

				

		}
		if (currentquestion.istrue) 
		{
			Debug.Log ("WRONG!");
			timer += 5;
			PlayerPrefs.SetInt ("QAPref", QuestionsAnswered); 
			QuestionsAnsweredText.text = "" + QuestionsAnswered + "/10";

		}
		StartCoroutine(TransitionToNextQuestion ());
	}


	public void Gameover()
	{
		
		
			
		// Saved for the end screen, where TimedScoreSet reads and shows it.
		PlayerPrefs.SetFloat ("Timepref", timer);


		timedScore = timer;

        Debug.Log("Scoreset!"); 

		timedHighscore = PlayerPrefs.GetFloat ("TimedScore");

		Debug.Log("Timer : " + timer + " Highscore : " + timedHighscore);

	

			// Lower is better; with the 1000000 starting value, the first finished run always
			// becomes the best.
			if (timedScore < timedHighscore) 
			{
				timedHighscore = timedScore;
				PlayerPrefs.SetFloat ("TimedScore", timedHighscore);
				Debug.Log ("Highscoreset!");
				// Example: 83.25 seconds becomes 83250 milliseconds, the value sent to the
				// leaderboard.
				milliseconds = (int)(timedHighscore * 1000.0f);
			    Debug.Log("Highscore:" + milliseconds);
				Social.ReportScore (milliseconds, GooglePlayResources.leaderboard_best_time, success => {
				
				});
					
			}
		

	}

	 /// <summary>
	 /// Disabling both buttons blocks a second answer; the scene reload brings them back
	 /// interactable.
	 /// </summary>
	 public void BtnOnClick()
	{
		True.interactable = false;
		False.interactable = false;                	
	}

}
