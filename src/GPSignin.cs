using UnityEngine;

//Google Play Game services
/// <summary>
/// This class handles Google Play Sign in.
/// </summary>
public class GPSignin : MonoBehaviour
{

	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start()
	{
		//Authenticate a user.
		Social.localUser.Authenticate ((bool success) => {
			});

	}


}
