// Stand-in for the LansaVan analytics server: receives, in-process, what the SDK sends (URL, method,
// unzipped body) and keeps it for the app or a test to read.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using com.lansavan.core.network;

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
}
