// Stand-in for the Unity engine's UnityEngine.Analytics: the scripts name the namespace and call nothing
// in it.
namespace UnityEngine.Analytics
{
	// A namespace is seen by another assembly only through a type in it.
	internal static class Namespace
	{
	}
}
