/*
 * Runs one true-or-false quiz level: each load of the scene draws a random question from a static
 * list of unasked ones, and the player's True or False choice updates the score. A coroutine then
 * either reloads the scene for the next question or, once the answered count reaches the question
 * total, stores the result and loads the game-over scene. Progress within a round survives the
 * reloads in two ways: the static list keeps the remaining questions, and PlayerPrefs keep the
 * answered count and the score under "QAPref" and "Scorepref". At the end setScore saves a
 * per-level best, and LevelUnlock uses that key's presence to unlock the next level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Linq;

public class GameManger : MonoBehaviour
{

	public Question[] questions;
	/// <summary>
	/// Static so it outlives the scene reload between questions; it holds the questions not yet
	/// asked in the current round and shrinks by one per answer.
	/// </summary>
	public static List<Question> unansweredQuestions;
	public Question currentquestion;
	/// <summary>
	/// Mirrors the "Scorepref" value, which SetCurrentQuestion reads back on each load, so the
	/// stored value rather than this field carries the score between questions.
	/// </summary>
	static int Score = 0; //PlayerPref
	static int Highscore = 0;
	public static int Carryscore = 0;
	public Button True;
	public Button False;
	public int LevelNumber;

	/// <summary>
	/// Copied from Score only when the round ends, just before setScore reads it.
	/// </summary>
	static int CurrentScore;
	public static int Score1 = 0;
	public static int HSScore1 = 0;
	public static int Score2 = 0;
	public static int HSScore2 = 0;

	public static int Score3 = 0;
	public static int HSScore3 = 0;
	public static int Score4 = 0;
	public static int HSScore4 = 0;

	public static int Score5 = 0;
	public static int HSScore5 = 0;
	public static int Score6 = 0;
	public static int HSScore6 = 0;

	public static int Score7 = 0;
	public static int HSScore7 = 0;
	public static int Score8 = 0;
	public static int HSScore8 = 0;

	public static int Score9 = 0;
	public static int HSScore9 = 0;
	public static int Score10 = 0;
	public static int HSScore10 = 0;

	public static int Score11 = 0;
	public static int HSScore11 = 0;
	public static int Score12 = 0;
	public static int HSScore12 = 0;

	public static int Score13 = 0;
	public static int HSScore13 = 0;
	public static int Score14 = 0;
	public static int HSScore14 = 0;

	public static int Score15 = 0;
	public static int HSScore15 = 0;

	public AudioSource ButtonClick;

	public Text Scoretext;
	public Text QuestionsAnsweredText;
	int QuestionsAnswered;
	int AnsweredQuestions;
	[SerializeField]
	private Text factText;
	[SerializeField]
	private Text trueanswerText;
	[SerializeField]
	private Text falseanswerText;


	[SerializeField]
	private Animator animator;

	/// <summary>
	/// Seconds waited both before and after the "Exit" trigger, so the default of 1 gives two
	/// seconds between an answer and the next scene load.
	/// </summary>
	[SerializeField]
	private float timeBetweenQuestions = 1f;

	//start
	void Start ()
	{
		// An empty list means the previous round finished or was left through Escape, so a new
		// round starts with every question of this level.
		if (unansweredQuestions == null || unansweredQuestions.Count == 0)
		{
			unansweredQuestions = questions.ToList<Question>();
		}

		SetCurrentQuestion();

	}
	//update
	void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			// The round is left unfinished, so its questions must not carry over into the next level.
			unansweredQuestions.Clear();
			SceneManager.LoadScene("MainMenu");
		}
	}

	//set
	void SetCurrentQuestion()
	{

		// The int overload of Random.Range excludes its upper bound, so with 4 questions left the
		// index is 0 to 3.
		int randomQuestionIndex = Random.Range(0, unansweredQuestions.Count);
		currentquestion = unansweredQuestions[randomQuestionIndex];
		factText.text = currentquestion.fact;

		// The stored count is the number answered before this question, and the compound
		// assignment sets both fields to one more, so a stored 2 with 10 questions shows "3/10".
		QuestionsAnswered = PlayerPrefs.GetInt("QAPref");

		AnsweredQuestions = QuestionsAnswered += 1;
		QuestionsAnsweredText.text = AnsweredQuestions.ToString() + "/" + questions.Length;

		// Score is restored from storage here because each question is a fresh scene load.
		Score = PlayerPrefs.GetInt("Scorepref");
		Scoretext.text = string.Empty + Score;

		// The revealed labels depend only on the true answer: the True button's text reads correct
		// when the statement is true, otherwise the False button's does.
		if (currentquestion.istrue)
		{
			trueanswerText.text = ("CORRECT!");
			falseanswerText.text = "WRONG!";
		}
		else
		{
			trueanswerText.text = "WRONG!";
			falseanswerText.text = "Correct!";
		}
	}

	//seconds -> AnimatorOut out-> end

	IEnumerator TransitionToNextQuestion()
	{
		// Removed before any waiting, so the static list already excludes this question when the
		// scene reloads.
		unansweredQuestions.Remove(currentquestion);

		yield return new WaitForSeconds(timeBetweenQuestions);
		animator.SetTrigger("Exit");
		yield return new WaitForSeconds(timeBetweenQuestions);
		// QuestionsAnswered already counts the question just answered, so with 10 questions the
		// tenth answer ends the round here.
		if (QuestionsAnswered == questions.Length)
		{
			CurrentScore = Score;
			setScore();
			// Resetting the saved count makes the next round start its counter at 1.
			QuestionsAnswered = 0;
			PlayerPrefs.SetInt("QAPref", QuestionsAnswered);
			SceneManager.LoadScene("Gameover"); //End scene
		}
		else
		{
			// Reloading the same scene runs Start again, which keeps the static list and draws the
			// next question from what remains.
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex); //Reload scene
		}
        
	}

	//uiselect
	public void UserSelectTrue()
	{
		
		animator.SetTrigger("True");
		ButtonClick.Play();


		// GUI.enabled governs immediate-mode GUI drawing; the True and False UI buttons are
		// switched off by BtnOnClick.
		GUI.enabled = false;
		if (currentquestion.istrue)
		{
			Debug.Log("CORRECT");    //Correct anwser
			Score++;

			// Both branches save the incremented count and the score, so the reload continues the
			// round; only the correct branch raises Score first.
			PlayerPrefs.SetInt("QAPref", QuestionsAnswered);
			QuestionsAnsweredText.text = ("" + QuestionsAnswered + "/" + questions.Length);

			PlayerPrefs.SetInt("Scorepref", Score);
			Scoretext.text = string.Empty + Score;
		}
		else
		{
			Debug.Log("WRONG!");    //Wrong anwser
			PlayerPrefs.SetInt("QAPref", QuestionsAnswered);
			QuestionsAnsweredText.text = ("" + QuestionsAnswered + "/" + questions.Length);

			PlayerPrefs.SetInt("Scorepref", Score);
			Scoretext.text = string.Empty + Score;
		}
		StartCoroutine(TransitionToNextQuestion());
	}

	public void UserSelectFalse()
	{
		animator.SetTrigger("False");
		ButtonClick.Play();

		// Mirrors UserSelectTrue with the condition inverted: choosing False scores when the
		// question is not true.
		if (!currentquestion.istrue)
		{
			Debug.Log("CORRECT");    //Correct anwser
			Score++;

			PlayerPrefs.SetInt("QAPref", QuestionsAnswered);
			QuestionsAnsweredText.text = ("" + QuestionsAnswered + "/" + questions.Length);

			PlayerPrefs.SetInt("Scorepref", Score);
			Scoretext.text = string.Empty + Score;
		}
		else
		{
			Debug.Log("WRONG!");    //Wrong anwser
			PlayerPrefs.SetInt("QAPref", QuestionsAnswered);
			QuestionsAnsweredText.text = ("" + QuestionsAnswered + "/" + questions.Length);

			PlayerPrefs.SetInt("Scorepref", Score);
			Scoretext.text = string.Empty + Score;
		}

		StartCoroutine(TransitionToNextQuestion());
	}

	/// <summary>
	/// Saves the round result as the carried score and, for levels 1 to 15, as that level's best;
	/// any other LevelNumber only saves the carried score.
	/// </summary>
	public void setScore()
	{
		Carryscore = CurrentScore;
		PlayerPrefs.SetInt("Carrypref", Carryscore);

		// Each branch repeats one pattern with its own fields, key and achievement, so a change to
		// one level's handling has to be made in all fifteen.
		if (LevelNumber == 1) 
		{
			Score1 = CurrentScore;
			// The best is read back from storage, since the static starts at 0 each run of the app.
			HSScore1 = PlayerPrefs.GetInt("Score1Pref");
			// The comparison is >= so a first completion always writes the key, even a score of 0
			// against the 0 that GetInt returns for a missing key; LevelUnlock tests only that the
			// key exists.
			if (Score1 >= HSScore1)
			{
				HSScore1 = Score1;
				PlayerPrefs.SetInt("Score1Pref", HSScore1);
				// The achievement is reported as fully complete only when the best is exactly 10
				// correct answers.
				if (HSScore1 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_easy_level_1, 100, success => { }); //Added for GP
				}
				Debug.Log("ScoreSet1");
			}
		} 
		else if (LevelNumber == 2)
		{
			Debug.Log("ScoreSet2");
			Score2 = CurrentScore;
			HSScore2 = PlayerPrefs.GetInt("Score2Pref");
			if (Score2 >= HSScore2)
			{
				HSScore2 = Score2;
				PlayerPrefs.SetInt("Score2Pref", HSScore2);
				if (HSScore2 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_easy_level_2, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 3)
		{
			Debug.Log("ScoreSet3");
			Score3 = CurrentScore;
			HSScore3 = PlayerPrefs.GetInt("Score3Pref");
			if (Score3 >= HSScore3)
			{
				HSScore3 = Score3;
				PlayerPrefs.SetInt("Score3Pref", HSScore3);
				if (HSScore3 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_easy_level_3, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 4)
		{
			Debug.Log("ScoreSet4");
			Score4 = CurrentScore;
			HSScore4 = PlayerPrefs.GetInt("Score4Pref");
			if (Score4 >= HSScore4)
			{
				HSScore4 = Score4;
				PlayerPrefs.SetInt("Score4Pref", HSScore4);
				if (HSScore4 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_easy_level_4, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 5)
		{
			Debug.Log("ScoreSet5");
			Score5 = CurrentScore;
			HSScore5 = PlayerPrefs.GetInt("Score5Pref");
			if (Score5 >= HSScore5)
			{
				HSScore5 = Score5;
				PlayerPrefs.SetInt("Score5Pref", HSScore5);
				if (HSScore5 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_easy_level_5, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 6)
		{
			Debug.Log("ScoreSet6");
			Score6 = CurrentScore;
			HSScore6 = PlayerPrefs.GetInt("Score6Pref");
			if (Score6 >= HSScore6)
			{
				HSScore6 = Score6;
				PlayerPrefs.SetInt("Score6Pref", HSScore6);
				if (HSScore6 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_medium_level_1, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 7)
		{
			Debug.Log("ScoreSet7");
			Score7 = CurrentScore;
			HSScore7 = PlayerPrefs.GetInt("Score7Pref");
			if (Score7 >= HSScore7)
			{
				HSScore7 = Score7;
				PlayerPrefs.SetInt("Score7Pref", HSScore7);
				if (HSScore7 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_medium_level_2, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 8)
		{
			Debug.Log("ScoreSet8");
			Score8 = CurrentScore;
			HSScore8 = PlayerPrefs.GetInt("Score8Pref");
			if (Score8 >= HSScore8)
			{
				HSScore8 = Score8;
				PlayerPrefs.SetInt("Score8Pref", HSScore8);
				if (HSScore8 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_medium_level_3, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 9)
		{
			Debug.Log("ScoreSet9");
			Score9 = CurrentScore;
			HSScore9 = PlayerPrefs.GetInt("Score9Pref");
			if (Score9 >= HSScore9)
			{
				HSScore9 = Score9;
				PlayerPrefs.SetInt("Score9Pref", HSScore9);
				if (HSScore9 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_medium_level_4, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 10)
		{
			Debug.Log("ScoreSet10");
			Score10 = CurrentScore;
			HSScore10 = PlayerPrefs.GetInt("Score10Pref");
			if (Score10 >= HSScore10)
			{
				HSScore10 = Score10;
				PlayerPrefs.SetInt("Score10Pref", HSScore10);
				if (HSScore10 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_medium_level_5, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 11)
		{
			Debug.Log("ScoreSet11");
			Score11 = CurrentScore;
			HSScore11 = PlayerPrefs.GetInt("Score11Pref");
			if (Score11 >= HSScore11)
			{
				HSScore11 = Score11;
				PlayerPrefs.SetInt("Score11Pref", HSScore11);
				if (HSScore11 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_hard_level_1, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 12)
		{
			Debug.Log("ScoreSet12");
			Score12 = CurrentScore;
			HSScore12 = PlayerPrefs.GetInt("Score12Pref");
			if (Score12 >= HSScore12)
			{
				HSScore12 = Score12;
				PlayerPrefs.SetInt("Score12Pref", HSScore12);
				if (HSScore12 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_hard_level_2, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 13)
		{
			Debug.Log("ScoreSet13");
			Score13 = CurrentScore;
			HSScore13 = PlayerPrefs.GetInt("Score13Pref");
			if (Score13 >= HSScore13)
			{
				HSScore13 = Score13;
				PlayerPrefs.SetInt("Score13Pref", HSScore13);
				if (HSScore13 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_hard_level_3, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 14)
		{
			Debug.Log("ScoreSet14");
			Score14 = CurrentScore;
			HSScore14 = PlayerPrefs.GetInt("Score14Pref");
			if (Score14 >= HSScore14)
			{
				HSScore14 = Score14;
				PlayerPrefs.SetInt("Score14Pref", HSScore14);
				if (HSScore14 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_hard_level_4, 100, success => { }); //Added for GP
				}
			}
		}
		else if (LevelNumber == 15)
		{
			Debug.Log("ScoreSet15");
			Score15 = CurrentScore;
			HSScore15 = PlayerPrefs.GetInt("Score15Pref");
			if (Score15 >= HSScore15)
			{
				HSScore15 = Score15;
				PlayerPrefs.SetInt("Score15Pref", HSScore15);
				if (HSScore15 == 10)
				{
					Social.ReportProgress(GooglePlayResources.achievement_1010_hard_level_5, 100, success => { }); //Added for GP
				}
			}
		}
	}
	/// <summary>
	/// Turns off both answer buttons so a second answer cannot start another transition; the
	/// reloaded scene brings them back in their scene state.
	/// </summary>
	public void BtnOnClick()
	{
		True.interactable = false;
		False.interactable = false;
	}
}
