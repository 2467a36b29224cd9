/*
 * Exposes one constant version string, currentVersion, for other code to read.
 */
using UnityEngine.SceneManagement;
public static class MaterialUIVersion
{
  public const string currentVersion = "0.2.61";
}
