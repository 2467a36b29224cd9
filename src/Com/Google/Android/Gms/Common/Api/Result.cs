/*
 * Declares a result type that exposes a status, and a generic callback that receives such results.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Com.Google.Android.Gms.Common.Api
{
  public interface Result
  {
    Status getStatus();
  }

  public interface ResultCallback<R> where R : Result
  {
    void onResult(R result);
  }
}
