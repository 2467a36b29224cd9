/*
 * Controls which of fifteen level buttons can be pressed: on start only the first is enabled, and
 * every frame each saved best-score key unlocks the button of the level after it. Buttons 101 to
 * 105, 201 to 205 and 301 to 305 follow levels 1 to 15 in order, so for example the key
 * "Score5Pref" enables Button201.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelUnlock : MonoBehaviour
{
	public Button Button101;
	public Button Button102;
	public Button Button103;
	public Button Button104;
	public Button Button105;
	public Button Button201;
	public Button Button202;
	public Button Button203;
	public Button Button204;
	public Button Button205;
	public Button Button301;
	public Button Button302;
	public Button Button303;
	public Button Button304;
	public Button Button305;
	public static bool played = false;

	/// <summary>
	/// Start disables everything past the first button, and Update re-enables the earned ones from
	/// the first frame on.
	/// </summary>
	void Start ()
	{
		Button101.interactable = true;
		Button102.interactable = false;
		Button103.interactable = false;
		Button104.interactable = false;
		Button105.interactable = false;

		Button201.interactable = false;
		Button202.interactable = false;
		Button203.interactable = false;
		Button204.interactable = false;
		Button205.interactable = false;

		Button301.interactable = false;
		Button302.interactable = false;
		Button303.interactable = false;
		Button304.interactable = false;
		Button305.interactable = false;
	}
	/// <summary>
	/// Each check unlocks the next button in the chain once the level before it has been finished,
	/// that is once that level's best has been saved.
	/// </summary>
	void Update()
	{
		// No check sets a button back to false, and each check stands alone, so their order does
		// not matter; "Score15Pref" is not checked, since no sixteenth button exists.
		if (PlayerPrefs.HasKey ("Score14Pref"))
		{
			Button305.interactable = true;
		}

		if (PlayerPrefs.HasKey ("Score13Pref"))
		{
			Button304.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score12Pref"))
		{
			Button303.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score11Pref"))
		{
			Button302.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score10Pref"))
		{
			Button301.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score9Pref"))
		{
			Button205.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score8Pref"))
		{
			Button204.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score7Pref"))
		{
			Button203.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score6Pref"))
		{
			Button202.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score5Pref"))
		{
			Button201.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score4Pref"))
		{
			Button105.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score3Pref"))
		{
			Button104.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score2Pref"))
		{
			Button103.interactable = true;
		}
		if (PlayerPrefs.HasKey ("Score1Pref"))
		{
			Button102.interactable = true;
		}
	}
}
