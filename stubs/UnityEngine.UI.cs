// Stand-in for the Unity engine's UnityEngine.UI: a label's text and a button's interactable flag; the
// host wires the buttons' clicks.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}
