/*
 * Removes its game object a set number of seconds after it starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class DestroyInSeconds : MonoBehaviour
{
	public float lifetime = 1f;

	// Use this for initialization
	void Start ()
	{
		Destroy (gameObject, lifetime);
	}
}
