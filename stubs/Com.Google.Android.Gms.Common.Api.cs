// Stand-in for Google Play services (Com.Google.Android.Gms.Common.Api): the Status type that
// Result.getStatus returns.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}
}
