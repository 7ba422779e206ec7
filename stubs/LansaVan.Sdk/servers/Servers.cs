// Stand-ins for the servers the LansaVan SDK talks to: the analytics server (receives what the SDK
// sends), the time server (the machine's own clock) and the push service on the device (hands out
// registration tokens and delivers pushes as the LansaVan server would). All in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Android.App;
using com.lansavan.core.network;
using com.lansavan.push;

namespace LansaVan.Sdk
{
	public static class AnalyticsServer
	{
		public const string Url = "https://analytics.lansavan.invalid/v1/events";

		static readonly List<ReceivedRequest> received = new List<ReceivedRequest> ();

		/// <summary>What the server has received, oldest first.</summary>
		public static IReadOnlyList<ReceivedRequest> Requests {
			get { lock (received) return received.ToArray (); }
		}

		public static void Clear ()
		{
			lock (received)
				received.Clear ();
		}

		internal static void Receive (Request request)
		{
			using var gzip = new GZipStream (new MemoryStream (request.getZippedPostData ()), CompressionMode.Decompress);
			using var reader = new StreamReader (gzip, Encoding.UTF8);
			var r = new ReceivedRequest (request.getFullUrl (), request.getHttpMethod ().getMethodName (), reader.ReadToEnd ());
			lock (received)
				received.Add (r);
		}
	}

	public sealed class ReceivedRequest
	{
		internal ReceivedRequest (string url, string method, string body)
		{
			Url = url;
			Method = method;
			Body = body;
			var query = url.Contains ('?') ? url.Substring (url.IndexOf ('?') + 1) : "";
			Parameters = query.Split ('&', StringSplitOptions.RemoveEmptyEntries).Select (p => p.Split ('='))
				.ToDictionary (p => WebUtility.UrlDecode (p [0]), p => WebUtility.UrlDecode (p [1]));
		}

		public string Url { get; }
		public string Method { get; }

		/// <summary>The unzipped body: a JSON array of metrics.</summary>
		public string Body { get; }

		public IReadOnlyDictionary<string, string> Parameters { get; }

		public JsonArray Metrics => JsonNode.Parse (Body).AsArray ();
	}

	public static class TimeServer
	{
		public static DateTimeOffset Now () => DateTimeOffset.UtcNow;
	}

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
