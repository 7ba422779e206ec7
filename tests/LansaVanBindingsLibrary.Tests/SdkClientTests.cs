/*
 * Drives the SDKClient singleton through its public calls and reads what AnalyticsServer recorded.
 * Most metrics wait in a buffer until SendBufferedEvents posts them as one JSON array, and Sent()
 * returns that array from the newest request. A real payment is posted at once without a flush.
 * Reporting calls made before Initialized() throw IllegalStateException, and the base class resets
 * shared state around each test. BonusMetric shows that a .NET subclass of Metric can override
 * ToJSON and have its JSON sent as written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Com.Lansavan.Core.Data.Consts;
using Com.Lansavan.Core.Data.Metrics;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Events;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params;
using Com.Lansavan.Core.Data.Metrics.Simple;
using Com.Lansavan.Core.Logic;
using Java.Lang;
using LansaVan.Sdk;
using Org.Json;
using Xunit;

namespace LansaVanBindingsLibrary.Tests
{
	/// <summary>
	/// Takes a name and a code like the built-in metrics. Its ToJSON replaces the whole payload, so
	/// the sent object carries only bonus and no code field.
	/// </summary>
	public class BonusMetric : Metric
	{
		public BonusMetric () : base ("Bonus", "bn") {}

		public override JSONObject ToJSON () => new JSONObject ("{\"bonus\":true}");
	}

	/// <summary>What the analytics server stand-in receives from the SDK client.</summary>
	public class SdkClientTests : StandInTest
	{
		static SDKClient Sdk => SDKClient.Instance;

		static SDKClient Initialized ()
		{
			Sdk.Initialize (Application.Context, "app-key", "secret");
			return Sdk;
		}

		/// <summary>
		/// Flushes the buffer, then returns the metrics of the newest request. If the flush sent
		/// nothing, Last() returns an earlier request, or throws when there is none.
		/// </summary>
		static JsonArray Sent ()
		{
			Sdk.SendBufferedEvents ();
			return AnalyticsServer.Requests.Last ().Metrics;
		}

		[Fact]
		public void SetUpTheSdkAndRunASession ()
		{
			Assert.False (Sdk.IsInitialized);
			var e = Assert.Throws<IllegalArgumentException> (() => Sdk.Initialize (Application.Context, "", "secret"));
			Assert.Contains ("must not be empty", e.Message);

			var sdk = Initialized ();
			Assert.Equal ((true, "app-key", "secret", "SDKClient"), (sdk.IsInitialized, sdk.ApplicationKey, sdk.SecretKey, SDKClient.Tag));
			Assert.Same (Application.Context, sdk.Context);
			Assert.True (Guid.TryParse (sdk.UUID, out _));
			Assert.True (sdk.IsFirstLaunch);
			sdk.StartSession ();
			sdk.EndSession ();
			sdk.StartSession ();

			var metrics = Sent ();
			var request = AnalyticsServer.Requests.Single ();
			Assert.Equal (("POST", "app-key", sdk.UUID), (request.Method, request.Parameters ["id"], request.Parameters ["uid"]));
			// End then Start gives ss, gs, ss. The second start counts as Resumed and opens a new
			// session id, while the end keeps the first session's id.
			Assert.Equal (new [] { "ss", "gs", "ss" }, metrics.Select (m => (string) m ["code"]));
			Assert.Equal (new [] { StartSessionEvent.New.ReasonCode, EndSessionEvent.Closed.ReasonCode, StartSessionEvent.Resumed.ReasonCode },
				metrics.Select (m => (int) m ["reason"]));
			Assert.Equal ((string) metrics [0] ["sessionId"], (string) metrics [1] ["sessionId"]);
			Assert.NotEqual ((string) metrics [1] ["sessionId"], (string) metrics [2] ["sessionId"]);

			var uuid = sdk.UUID;
			// A second Initialize is not a first launch and keeps the stored UUID.
			sdk.Initialize (Application.Context, "app-key", "secret");
			Assert.Equal ((false, uuid), (sdk.IsFirstLaunch, sdk.UUID));
		}

		[Fact]
		public void DescribeThePlayer ()
		{
			var e = Assert.Throws<IllegalStateException> (() => Sdk.TutorialCompleted (TutorialState.Start));
			Assert.Contains ("not initialized", e.Message);

			var sdk = Initialized ();
			// Until SetUserId runs, UserUdid falls back to the device UUID.
			Assert.Equal (sdk.UUID, sdk.UserUdid);
			sdk.SetUserId ("player-1");
			sdk.SetCurrentLevel (3);
			sdk.LevelUp (4, new Dictionary<string, Integer> { ["gold"] = new Integer (100) });
			sdk.TutorialCompleted (TutorialState.Finish);
			Assert.Equal ("player-1", sdk.UserUdid);
			Assert.Equal ("People{userId=player-1, level=4}", sdk.ActivePlayer.ToString ());
			Assert.Equal (Gender.Female, Gender.ValueOf ("Female"));

			var first = Sent ();
			Assert.Equal (new [] { "ui", "ui", "tr" }, first.Select (m => (string) m ["code"]));
			// SetCurrentLevel and LevelUp each send a ui metric, and LevelUp's resources map
			// arrives as a nested object, here gold 100.
			Assert.Equal ((3, 4, 100, -2), ((int) first [0] ["level"], (int) first [1] ["level"], (int) first [1] ["resources"] ["gold"], (int) first [2] ["step"]));
			Assert.Equal ("player-1", AnalyticsServer.Requests [0].Parameters ["cuid"]);
			// pcuid appears only after ReplaceUserId, on the request that follows it.
			Assert.False (AnalyticsServer.Requests [0].Parameters.ContainsKey ("pcuid"));

			sdk.ReplaceUserId ("player-1", "player-2");
			sdk.TutorialCompleted (1);
			Sent ();
			Assert.Equal (("player-2", "player-1"), (AnalyticsServer.Requests [1].Parameters ["cuid"], AnalyticsServer.Requests [1].Parameters ["pcuid"]));

			sdk.SetTrackingAvailability (false);
			sdk.TutorialCompleted (2);
			sdk.SendBufferedEvents ();
			// With tracking off the buffered event never goes out, so the count stays at two.
			Assert.Equal (2, AnalyticsServer.Requests.Count);
		}

		[Fact]
		public void ReportTheEconomy ()
		{
			var sdk = Initialized ();
			sdk.CurrencyAccrual (10, "gold", AccrualType.Earned);
			sdk.CurrencyAccrual (10, "gold", AccrualType.Earned);
			sdk.CurrencyAccrual (5, "gold", AccrualType.Purchased);
			sdk.InGamePurchase ("sword", "weapon", 1, 100, "gold");
			sdk.InGamePurchase ("sword", "weapon", 1, new Dictionary<string, Integer> { ["wood"] = new Integer (3) });
			sdk.RealPayment ("order-1", 0.99f, "gem pack", "USD");

			// RealPayment is the one metric in FastSendMetrics, so it is posted without a flush
			// and ends up alone in the first request.
			var payment = AnalyticsServer.Requests.Single ().Metrics.Single ();
			Assert.Equal (("rp", "gem pack", "order-1"), ((string) payment ["code"], (string) payment ["inAppName"], (string) payment ["entries"] [0] ["paymentId"]));

			var buffered = Sent ();
			Assert.Equal (new [] { "ca", "ca", "ip" }, buffered.Select (m => (string) m ["code"]));
			// Accruals of one type merge into one metric with a count per entry: two Earned calls
			// give count 2, and one Purchased call gives 1.
			Assert.Equal (("Earned", 2, "Purchased", 1), ((string) buffered [0] ["accrualType"], (int) buffered [0] ["entries"] [0] ["count"],
				(string) buffered [1] ["accrualType"], (int) buffered [1] ["entries"] [0] ["count"]));
			// Both purchases of the sword merge into one ip metric with count 2 and one entry per
			// price form: a currency price, then a resource map.
			Assert.Equal ((2, 100.0, 3), ((int) buffered [2] ["count"], (double) buffered [2] ["entries"] [0] ["purchasePrice"], (int) buffered [2] ["entries"] [1] ["wood"]));
			Assert.Throws<IllegalArgumentException> (() => AccrualType.ValueOf ("bogus"));
		}

		[Fact]
		public void ReportCustomAndProgressionEvents ()
		{
			var sdk = Initialized ();
			var parameters = new CustomEventParams ();
			parameters.PutInteger ("score", 10);
			parameters.PutLong ("time", 1234567890123);
			parameters.PutFloat ("ratio", 0.5f);
			parameters.PutString ("map", "north");
			sdk.CustomEvent ("level_done", parameters);
			// Repeating a custom event with equal params raises one entry's count instead of
			// adding a metric.
			sdk.CustomEvent ("level_done", parameters);
			// An end with no matching start yields nothing; only the started-then-ended pair
			// produces the single pe metric.
			sdk.EndProgressionEvent ("boss", new ProgressionEventParams ());
			sdk.StartProgressionEvent ("boss", new ProgressionEventParams ());
			// Moving the device clock 3 seconds forward gives the progression a duration of at
			// least 3000 milliseconds.
			Device.ClockOffset = TimeSpan.FromSeconds (3);
			sdk.EndProgressionEvent ("boss", new ProgressionEventParams ());

			var metrics = Sent ();
			Assert.Equal (new [] { "ce", "pe" }, metrics.Select (m => (string) m ["code"]));
			var entry = metrics [0] ["entries"].AsArray ().Single ();
			Assert.Equal (("level_done", 2), ((string) metrics [0] ["eventName"], (int) entry ["count"]));
			Assert.Equal ("{\"score\":10,\"time\":1234567890123,\"ratio\":0.5,\"map\":\"north\"}", entry ["params"].ToJsonString ());
			Assert.Equal ("boss", (string) metrics [1] ["eventId"]);
			Assert.InRange ((long) metrics [1] ["duration"], 3000, 60000);
		}

		[Fact]
		public void ReportSocialActionsAndTheReferrer ()
		{
			var sdk = Initialized ();
			sdk.SocialNetworkConnect (SocialNetwork.Facebook);
			sdk.SocialNetworkPost (SocialNetwork.Custom ("mastodon"), "highscore");
			sdk.Referrer (new Dictionary<ReferralProperty, string> { [ReferralProperty.RFSource] = "ads", [ReferralProperty.RFCampaign] = "winter" });

			var metrics = Sent ();
			Assert.Equal (("sc", "facebook"), ((string) metrics [0] ["code"], (string) metrics [0] ["network"]));
			Assert.Equal (("sp", "mastodon", "highscore"), ((string) metrics [1] ["code"], (string) metrics [1] ["network"], (string) metrics [1] ["reason"]));
			Assert.Equal (("rf", "ads", "winter"), ((string) metrics [2] ["code"], (string) metrics [2] ["utm_source"], (string) metrics [2] ["utm_campaign"]));
		}

		[Fact]
		public void QueueAndSendMetrics ()
		{
			var sdk = Initialized ();
			sdk.SendBufferedEvents ();
			// An empty buffer makes no request at all.
			Assert.Empty (AnalyticsServer.Requests);

			var ran = new List<string> ();
			sdk.AddToEventQueue (new Runnable (() => ran.Add ("first")));
			sdk.AddToEventQueue (new Runnable (() => ran.Add ("second")));
			// Queued actions have already run, in order, by the time this line checks them.
			Assert.Equal (new [] { "first", "second" }, ran);

			sdk.StartSession ();
			sdk.AddMetric (new AliveMetric ());
			sdk.AddMetric (new ReferralMetric (new Dictionary<ReferralProperty, string> { [ReferralProperty.RFMedium] = "mail" }));
			sdk.AddMetric (new BonusMetric ());

			var metrics = Sent ();
			Assert.Single (AnalyticsServer.Requests);
			// AliveMetric goes out with code ue and carries the running session's id.
			Assert.Equal (new [] { "ss", "ue", "rf" }, metrics.Take (3).Select (m => (string) m ["code"]));
			Assert.Equal ((string) metrics [0] ["sessionId"], (string) metrics [1] ["sessionId"]);
			Assert.Equal ("{\"bonus\":true}", metrics [3].ToJsonString ());
		}
	}
}
