// Plays an Android game's part: analytics, anti-cheat and push through the bindings, against the
// stand-ins for the device and the LansaVan servers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using Com.Lansavan.Cheat;
using Com.Lansavan.Cheat.Consts;
using Com.Lansavan.Cheat.Listener;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Events;
using Com.Lansavan.Core.Logic;
using Com.Lansavan.Push;
using LansaVan.Sdk;

var sdk = SDKClient.Instance;
sdk.Initialize (Application.Context, "demo-app-key", "demo-secret");
sdk.StartSession ();
var parameters = new CustomEventParams ();
parameters.PutInteger ("score", 1200);
sdk.CustomEvent ("level_complete", parameters);
sdk.RealPayment ("order-1", 4.99f, "gem pack", "USD");
sdk.SendBufferedEvents ();

LansaVanCheat.VerifyTime (new Listener ());
using var store = RSA.Create (2048); // the store's key pair, which signs the receipt
var receipt = "{\"orderId\":\"order-1\",\"productId\":\"gem_pack\"}";
// Signs the UTF-8 bytes of the receipt with SHA-1 and PKCS#1 v1.5 padding, then base64-encodes the
// result. The receipt must reach VerifyPayment unchanged, because the signature covers exactly
// those bytes.
var signature = Convert.ToBase64String (store.SignData (Encoding.UTF8.GetBytes (receipt), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
// ExportSubjectPublicKeyInfo gives the DER X.509 public key, passed here base64-encoded as the
// third argument.
LansaVanCheat.VerifyPayment (receipt, signature, Convert.ToBase64String (store.ExportSubjectPublicKeyInfo ()), new Listener ());

var push = new LansaVanPushManager ();
// Both handlers are attached before Init and Deliver run, so any event those calls raise reaches
// them.
push.RegisteredForPushNotifications += (sender, e) => Console.WriteLine ($"Push token: {e.P0}");
push.PushNotificationsReceived += (sender, e) => Console.WriteLine ($"Push received: {e.P0 ["title"]}");
LansaVanPushManager.Init (new Intent ());
PushService.Deliver (LansaVanPushManager.DeviceId, new Dictionary<string, string> { ["title"] = "Double XP weekend", ["body"] = "Play now!" });

// Prints, for each request the analytics server recorded, its method and the code of every metric
// it carried.
foreach (var request in AnalyticsServer.Requests)
	Console.WriteLine ($"Analytics server got {request.Method}: {string.Join (", ", request.Metrics.Select (m => (string) m ["code"]))}");

/// <summary>
/// Deriving from Java.Lang.Object lets an instance be passed as a Java listener. The two OnVerify
/// overloads are told apart only by their parameter type.
/// </summary>
class Listener : Java.Lang.Object, IOnVerifyListener, IOnTimeVerifyListener
{
	public void OnVerify (VerifyStatus p0) => Console.WriteLine ($"Purchase: {p0}");
	public void OnVerify (TimeStatus p0) => Console.WriteLine ($"Device clock: {p0}");
}
