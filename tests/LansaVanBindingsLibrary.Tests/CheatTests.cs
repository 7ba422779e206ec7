/*
 * Tests the cheat-check bindings. Each test but the last calls Initialize on SDKClient.Instance,
 * then runs a check and reads the result. Results come back to VerifyListener, through Device
 * settings the test changes, or through the metrics in AnalyticsServer.Requests once buffered
 * events are sent. The last test makes no Initialize call, so it shows that the checks throw
 * without the core SDK.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Com.Lansavan.Cheat;
using Com.Lansavan.Cheat.Consts;
using Com.Lansavan.Cheat.Listener;
using Com.Lansavan.Core.Logic;
using LansaVan.Sdk;
using Xunit;

namespace LansaVanBindingsLibrary.Tests
{
	/// <summary>An app's listener for both checks.</summary>
	public class VerifyListener : Java.Lang.Object, IOnVerifyListener, IOnTimeVerifyListener
	{
		/// <summary>
		/// Both listener interfaces report into this one list as Java.Lang.Object, in call order,
		/// so a test can compare it with a mixed array of VerifyStatus and TimeStatus values.
		/// </summary>
		public readonly List<Java.Lang.Object> Results = new List<Java.Lang.Object> ();

		public void OnVerify (VerifyStatus p0) => Results.Add (p0);
		public void OnVerify (TimeStatus p0) => Results.Add (p0);
	}

	public class CheatTests : StandInTest
	{
		const string Receipt = "{\"orderId\":\"GPA.1\",\"productId\":\"gems\"}";

		[Fact]
		public void PaymentsAreVerifiedWithThePublicKey ()
		{
			SDKClient.Instance.Initialize (Application.Context, "app-key", "secret");
			using var rsa = RSA.Create (2048);
			var key = Convert.ToBase64String (rsa.ExportSubjectPublicKeyInfo ());
			// The signature covers the UTF-8 bytes of Receipt exactly, using SHA-1 and PKCS#1
			// padding, and pairs with the SubjectPublicKeyInfo key exported above.
			var signature = Convert.ToBase64String (rsa.SignData (Encoding.UTF8.GetBytes (Receipt), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
			var listener = new VerifyListener ();

			// The calls give three results in order: the exact receipt gives Valid, the receipt
			// with its product changed gives Invalid, and a key that cannot be parsed gives
			// InternalError.
			LansaVanCheat.VerifyPayment (Receipt, signature, key, listener);
			LansaVanCheat.VerifyPayment (Receipt.Replace ("gems", "coins"), signature, key, listener);
			LansaVanCheat.VerifyPayment (Receipt, signature, "not a key", listener);

			Assert.Equal (new Java.Lang.Object [] { VerifyStatus.Valid, VerifyStatus.Invalid, VerifyStatus.InternalError }, listener.Results);
			// Sending the buffered events produces the request read below. Its first two metrics
			// are the Invalid and InternalError results, in that order, with code "ch".
			SDKClient.Instance.SendBufferedEvents ();
			var cheats = AnalyticsServer.Requests [0].Metrics;
			Assert.Equal (new [] { "Invalid", "InternalError" }, new [] { (string) cheats [0] ["status"], (string) cheats [1] ["status"] });
			Assert.Equal ("ch", (string) cheats [0] ["code"]);
		}

		[Fact]
		public void TheDeviceClockIsComparedWithTheTimeServer ()
		{
			SDKClient.Instance.Initialize (Application.Context, "app-key", "secret");
			var listener = new VerifyListener ();

			LansaVanCheat.VerifyTime (listener);
			// The offset moves the device clock away from the time server. No offset gives Valid,
			// +2 hours gives Forward and -2 hours gives Rewind.
			Device.ClockOffset = TimeSpan.FromHours (2);
			LansaVanCheat.VerifyTime (listener);
			Device.ClockOffset = TimeSpan.FromHours (-2);
			LansaVanCheat.VerifyTime (listener);

			Assert.Equal (new Java.Lang.Object [] { TimeStatus.Valid, TimeStatus.Forward, TimeStatus.Rewind }, listener.Results);
		}

		[Fact]
		public void TheInstallSourceIsTheDevicesInstaller ()
		{
			SDKClient.Instance.Initialize (Application.Context, "app-key", "secret");
			// Null until an installer package name is set on Device; after that, InstallSource
			// returns that name unchanged.
			Assert.Null (LansaVanCheat.InstallSource);
			Device.InstallerPackageName = "com.android.vending";
			Assert.Equal ("com.android.vending", LansaVanCheat.InstallSource);
		}

		[Fact]
		public void CheatChecksNeedTheCoreSdk ()
		{
			// No Initialize call comes before these lines, so both the time check and the
			// InstallSource getter throw NoCoreSDKException, whose message says the SDK is not
			// initialized.
			var e = Assert.Throws<NoCoreSDKException> (() => LansaVanCheat.VerifyTime (new VerifyListener ()));
			Assert.Contains ("not initialized", e.Message);
			Assert.Throws<NoCoreSDKException> (() => LansaVanCheat.InstallSource);
		}
	}
}
