using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Sends the player to the main menu whenever Escape, the Android back key, is held.
/// </summary>
public class BackButtonMenu : MonoBehaviour
{

	// Update is called once per frame
	void Update ()
	{

		// GetKey is true on every frame the key is held, so the load can be requested more than
		// once.
		if (Input.GetKey(KeyCode.Escape))
		{
			SceneManager.LoadScene("MainMenu");
		}
	}
}
