using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Attached in scenes where the banner should be hidden; Start is empty, so it has no effect yet.
/// </summary>
public class Bannerhide : MonoBehaviour
{

	void Start ()
	{
	}
}
