/*
 * Checks how a Request builds its URL and body. A GET request URL-encodes its parameters and
 * appends a signature that changes when a parameter changes, while a POST request gzips the bytes
 * it was given. The final asserts cover RequestParams.Secret, SdkError and HttpMethod lookups.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Com.Lansavan.Core.Data.Consts;
using Com.Lansavan.Core.Network;
using Java.Lang;
using Xunit;

namespace LansaVanBindingsLibrary.Tests
{
	public class RequestTests : StandInTest
	{
		[Fact]
		public void RequestsEncodeTheirParametersSignThemAndZipTheirData ()
		{
			var track = new Request ("https://example.invalid/track");
			track.AddParameter (RequestParams.Id, "level up&go");
			track.AddParameter (RequestParams.Uid, new Integer (5));

			Assert.Equal (HttpMethod.Get, track.HttpMethod);
			Assert.True (track.NeedSigned);
			// A space encodes as + and & as %26, and the signature goes last as s; group 1 keeps
			// its value for the check after the parameter change.
			var signed = Regex.Match (track.FullUrl, "^https://example.invalid/track\\?id=level\\+up%26go&uid=5&s=([0-9a-f]{32})$");
			Assert.True (signed.Success, track.FullUrl);
			// A repeated key replaces its value, as the unsigned URL below holds uid=6 only once.
			track.AddParameter (RequestParams.Uid, new Integer (6));
			Assert.DoesNotContain (signed.Groups [1].Value, track.FullUrl);
			track.NeedSigned = false;
			Assert.Equal ("https://example.invalid/track?id=level+up%26go&uid=6", track.FullUrl);
			Assert.Equal ("https://example.invalid/track", track.Url);
			Assert.Null (track.GetPostData ());
			Assert.Null (track.GetZippedPostData ());
			track.SetNeedRedirect (true);
			Assert.True (track.IsWaitRedirect);

			var data = Encoding.UTF8.GetBytes ("[{\"code\":\"ss\"}]");
			var upload = new Request ("https://example.invalid/upload", data);
			Assert.Equal ((HttpMethod.Post, "POST"), (upload.HttpMethod, upload.HttpMethod.MethodName));
			// Inflating the zipped body must give back the original bytes.
			Assert.Equal (data, Gunzip (upload.GetZippedPostData ()));
			upload.SetPostData (new byte [] { 1, 2, 3 });
			Assert.Equal (new byte [] { 1, 2, 3 }, upload.GetPostData ());
			upload.CopyParametersFromRequest (track);
			upload.NeedSigned = false;
			Assert.Equal ("https://example.invalid/upload?id=level+up%26go&uid=6", upload.FullUrl);

			Assert.Equal ("s", RequestParams.Secret);
			Assert.Equal ((7, "boom"), (new SdkError (7, "boom").ErrorCode, new SdkError (7, "boom").Message));
			Assert.Equal (9, HttpMethod.Values ().Length);
			Assert.Throws<IllegalArgumentException> (() => HttpMethod.ValueOf ("bogus"));
		}
	}
}
