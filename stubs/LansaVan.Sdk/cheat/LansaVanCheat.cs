// Stand-in for the LansaVan SDK's com.lansavan.cheat classes (the maker's Java code, not to be had):
// purchase signatures, the device clock against the time server, the install source.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using com.lansavan.cheat.consts;
using com.lansavan.core.data.metrics;
using com.lansavan.core.logic;
using Java.Interop;
using LansaVan.Sdk;

namespace com.lansavan.cheat
{
	public sealed class LansaVanCheat
	{
		/// <summary>How far the device clock may drift from the time server before it counts as changed.</summary>
		static readonly TimeSpan Tolerance = TimeSpan.FromMinutes (5);

		public LansaVanCheat () {}

		static void RequireCore ()
		{
			if (!SDKClient.getInstance ().isInitialized ())
				throw new NoCoreSDKException ("LansaVan Core SDK is not initialized");
		}

		public static string getInstallSource ()
		{
			RequireCore ();
			return Device.InstallerPackageName;
		}

		/// <summary>Checks a SHA1withRSA signature (base64) of the receipt with a base64 X.509 public key.</summary>
		public static void verifyPayment (string receipt, string signature, string publicKey, object onVerifyListener)
		{
			RequireCore ();
			VerifyStatus status;
			try {
				using var rsa = RSA.Create ();
				rsa.ImportSubjectPublicKeyInfo (Convert.FromBase64String (publicKey), out _);
				var valid = rsa.VerifyData (Encoding.UTF8.GetBytes (receipt), Convert.FromBase64String (signature), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
				status = valid ? VerifyStatus.Valid : VerifyStatus.Invalid;
			} catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentNullException) {
				status = VerifyStatus.InternalError;
			}
			if (status != VerifyStatus.Valid) {
				var metric = new Metric ("Cheater", MetricConsts.Cheater);
				metric.addParameter ("status", status.name ());
				SDKClient.getInstance ().addMetric (metric);
			}
			if (onVerifyListener != null)
				Jvm.Call (onVerifyListener, "onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V", status);
		}

		public static void verifyTime (object onTimeVerifyListener)
		{
			RequireCore ();
			var drift = Device.Now - TimeServer.Now ();
			var status = drift > Tolerance ? TimeStatus.Forward : drift < -Tolerance ? TimeStatus.Rewind : TimeStatus.Valid;
			if (onTimeVerifyListener != null)
				Jvm.Call (onTimeVerifyListener, "onVerify", "(Lcom/lansavan/cheat/consts/TimeStatus;)V", status);
		}
	}

	public class NoCoreSDKException : java.lang.Exception
	{
		public NoCoreSDKException (string message) : base (message) {}
	}
}

namespace com.lansavan.cheat.consts
{
	public sealed class TimeStatus : java.lang.Enum
	{
		public static readonly TimeStatus Valid = new TimeStatus ("Valid");
		public static readonly TimeStatus Forward = new TimeStatus ("Forward");
		public static readonly TimeStatus Rewind = new TimeStatus ("Rewind");

		TimeStatus (string name) : base (name) {}

		public static TimeStatus [] values () => Values<TimeStatus> ();
		public static TimeStatus valueOf (string name) => ValueOf<TimeStatus> (name);
	}

	public sealed class VerifyStatus : java.lang.Enum
	{
		public static readonly VerifyStatus Valid = new VerifyStatus ("Valid");
		public static readonly VerifyStatus Invalid = new VerifyStatus ("Invalid");
		public static readonly VerifyStatus InternalError = new VerifyStatus ("InternalError");
		public static readonly VerifyStatus ServerError = new VerifyStatus ("ServerError");

		VerifyStatus (string name) : base (name) {}

		public static VerifyStatus [] values () => Values<VerifyStatus> ();
		public static VerifyStatus valueOf (string name) => ValueOf<VerifyStatus> (name);
	}
}
