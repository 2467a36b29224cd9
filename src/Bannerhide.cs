using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Attached in scenes where the banner should be hidden.
/// </summary>
public class Bannerhide : MonoBehaviour
{

	void Start ()
	{
		AdManager.bannerView.Hide ();
	}
}
