/*
 * Each frame, reads the five saved scores Score11Pref to Score15Pref and shows each one as "n/10"
 * in its own label. PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unplayed
 * level shows "0/10". The values are read again every frame, so a score saved elsewhere appears
 * without a reload.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ScoreTextHard : MonoBehaviour {
	static int Score1;
	static int Score2;
	static int Score3;
	static int Score4;
	static int Score5;
	public Text Level1Text;
	public Text Level2Text;
	public Text Level3Text;
	public Text Level4Text;
	public Text Level5Text;

	void Update ()
	{
		Debug.Log ("ScoreGet11");
		Score1 = PlayerPrefs.GetInt ("Score11Pref");
		Level1Text.text = "" + Score1 + "/10";
		Debug.Log ("ScoreGet12");
		Score2 = PlayerPrefs.GetInt ("Score12Pref");
		Level2Text.text = "" + Score2 + "/10";
		Debug.Log ("ScoreGet13");
		Score3 = PlayerPrefs.GetInt ("Score13Pref");
		Level3Text.text = "" + Score3 + "/10";
		Debug.Log ("ScoreGet14");
		Score4 = PlayerPrefs.GetInt ("Score14Pref");
		Level4Text.text = "" + Score4 + "/10";
		Debug.Log ("ScoreGet15");
		Score5 = PlayerPrefs.GetInt ("Score15Pref");
		Level5Text.text = "" + Score5 + "/10";
	}



}
