// Reset of the SDK stand-in, its servers and the device stand-in, for tests.
using Android.App;
using com.lansavan.push;

namespace LansaVan.Sdk
{
	/// <summary>Puts the SDK, its servers and the device back as new, for tests.</summary>
	public static class StandIn
	{
		public static void Reset ()
		{
			com.lansavan.core.logic.SDKClient.reset ();
			LansaVanPushManager.reset ();
			PushService.reset ();
			AnalyticsServer.Clear ();
			Device.Reset ();
		}
	}
}
