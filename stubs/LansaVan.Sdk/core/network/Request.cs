// Stand-in for the LansaVan SDK's com.lansavan.core.network.Request (the maker's Java code, not to
// be had): an analytics request whose URL carries its parameters, signed with the app's secret.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using com.lansavan.core.data.consts;
using com.lansavan.core.logic;

namespace com.lansavan.core.network
{
	public class Request
	{
		public static readonly string TAG = "Request";

		readonly string url;
		readonly List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>> ();
		byte [] postData;
		bool needSigned = true;
		bool waitRedirect;

		public Request (string url) : this (url, null) {}

		public Request (string url, byte [] postData)
		{
			this.url = url;
			this.postData = postData;
		}

		public virtual string getUrl () => url;

		/// <summary>Adds or replaces a parameter; a null value removes it.</summary>
		public virtual void addParameter (string key, object value)
		{
			parameters.RemoveAll (p => p.Key == key);
			if (value != null)
				parameters.Add (new KeyValuePair<string, string> (key, JavaString (value)));
		}

		public virtual void copyParametersFromRequest (Request request)
		{
			foreach (var p in request.parameters)
				addParameter (p.Key, p.Value);
		}

		/// <summary>The URL with its parameters, URL-encoded in order, then the signature when one is needed.</summary>
		public virtual string getFullUrl ()
		{
			var query = string.Join ("&", parameters.Select (p => WebUtility.UrlEncode (p.Key) + "=" + WebUtility.UrlEncode (p.Value)));
			if (needSigned)
				query += (query.Length == 0 ? "" : "&") + RequestParams.SECRET + "=" + Sign (query);
			return query.Length == 0 ? url : url + (url.Contains ('?') ? "&" : "?") + query;
		}

		/// <summary>MD5 of the encoded parameters followed by the app's secret key, in lower-case hex.</summary>
		static string Sign (string query)
		{
			var secret = SDKClient.getInstance ().getSecretKey () ?? "";
			return Convert.ToHexStringLower (MD5.HashData (Encoding.UTF8.GetBytes (query + secret)));
		}

		public virtual HttpMethod getHttpMethod () => postData != null ? HttpMethod.POST : HttpMethod.GET;

		public virtual bool isNeedSigned () => needSigned;
		public virtual void setNeedSigned (bool needSigned) => this.needSigned = needSigned;

		public virtual bool isWaitRedirect () => waitRedirect;
		public virtual void setNeedRedirect (bool isWaitRedirect) => waitRedirect = isWaitRedirect;

		public virtual byte [] getPostData () => postData;
		public virtual void setPostData (byte [] postData) => this.postData = postData;

		public virtual byte [] getZippedPostData ()
		{
			if (postData == null)
				return null;
			var output = new MemoryStream ();
			using (var gzip = new GZipStream (output, CompressionLevel.Optimal))
				gzip.Write (postData, 0, postData.Length);
			return output.ToArray ();
		}

		/// <summary>String.valueOf as Java writes it.</summary>
		internal static string JavaString (object value)
		{
			return value switch {
				bool b => b ? "true" : "false",
				IFormattable f => f.ToString (null, CultureInfo.InvariantCulture),
				_ => value.ToString (),
			};
		}
	}
}
