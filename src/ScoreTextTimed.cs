using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows the best timed result as mm:ss, with fractions of a second cut off.
/// </summary>
public class ScoreTextTimed : MonoBehaviour
{
	public static float Score1;

	public Text Level1Text;

	public int seconds;
	public int minutes;
	void Update ()
	{
		Score1 = PlayerPrefs.GetFloat ("TimedScore");
		// TimedGameManager stores 1000000 until a run is finished; that is no best yet, shown as 0.
		if (Score1 == 1000000)
		{
			Score1 = 0;
		}
		// Example: 125.7 seconds shows as 02:05.
		minutes = (int)(Score1 / 60.0f);
		seconds = (int)(Score1 % 60.0f);
		Level1Text.text = minutes.ToString ("00") + ":" + seconds.ToString ("00");
	}



}
