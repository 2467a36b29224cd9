/*
 * Each frame, shows Time.time, the seconds since the app started, as mm:ss. It needs a Text
 * component on the same GameObject, because Start takes it from there.
 */
using UnityEngine;
using UnityEngine.UI;




public class Timer : MonoBehaviour
{
	public Text Countertext;
	public float seconds;
	public float minutes;


	void Start ()
	{// assigns the text variable to default
		Countertext = GetComponent<Text>();
	}


	void Update ()
	{
		minutes = (int)(Time.time / 60.0f);
		seconds = (int)(Time.time % 60.0f);
		Countertext.text = minutes.ToString ("00") + ":" + seconds.ToString ("00");

	}

}
