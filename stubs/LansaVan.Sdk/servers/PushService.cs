// Stand-in for the device's push service and the LansaVan server behind it: hands out registration
// tokens and delivers pushes to the app registered with a token. In-process.
using System;
using System.Collections.Generic;
using Android.App;
using com.lansavan.push;

namespace LansaVan.Sdk
{
	public static class PushService
	{
		/// <summary>Registration tokens by package name.</summary>
		static readonly Dictionary<string, string> tokens = new Dictionary<string, string> ();

		/// <summary>The package's token; null when the service cannot be reached.</summary>
		internal static string register (string packageName)
		{
			if (!Device.PushServiceReachable)
				return null;
			lock (tokens) {
				if (!tokens.TryGetValue (packageName, out var token))
					tokens [packageName] = token = Guid.NewGuid ().ToString ("N");
				return token;
			}
		}

		/// <summary>Delivers a push to the app registered with the token; false when it cannot be.</summary>
		public static bool Deliver (string token, IDictionary<string, string> payload)
		{
			lock (tokens) {
				if (!Device.PushServiceReachable || token == null || !tokens.ContainsValue (token))
					return false;
			}
			LansaVanPushManager.onMessageReceived (payload);
			return true;
		}

		internal static void reset ()
		{
			lock (tokens)
				tokens.Clear ();
		}
	}
}
