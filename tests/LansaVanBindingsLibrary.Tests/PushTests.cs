/*
 * Tests the push bindings from registration to opening. Init registers the device with the push
 * service and raises the manager's registered or failed event. PushService.Deliver sends a payload
 * to a device token, and Device.Notifications records what was shown. Calling Init again with a
 * shown notification's intents reports that it was opened. Receipts and openings then reach the
 * analytics request through SDKClient.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Com.Lansavan.Core.Logic;
using Com.Lansavan.Push;
using Com.Lansavan.Push.Data;
using LansaVan.Sdk;
using Xunit;

namespace LansaVanBindingsLibrary.Tests
{
	public class PushTests : StandInTest
	{
		/// <summary>
		/// All payload values are strings: actions is a JSON array in text, and systemId "7" is
		/// read back as the int 7.
		/// </summary>
		static readonly Dictionary<string, string> Sale = new Dictionary<string, string> {
			["title"] = "Sale", ["body"] = "50% off", ["sound"] = "coin", ["systemId"] = "7",
			["actions"] = "[{\"id\":\"buy\",\"title\":\"Buy\"},{\"id\":\"later\",\"title\":\"Later\"}]",
		};

		[Fact]
		public void RegisterForPush ()
		{
			var manager = new LansaVanPushManager ();
			var tokens = new List<string> ();
			var failures = new List<string> ();
			manager.RegisteredForPushNotifications += (sender, e) => {
				// Init is static, but the event's sender is still the manager instance that
				// subscribed.
				Assert.Same (manager, sender);
				tokens.Add (e.P0);
			};
			manager.FailedToRegisteredForPushNotifications += (sender, e) => failures.Add (e.P0);

			LansaVanPushManager.Init (new Intent ());
			Assert.NotNull (LansaVanPushManager.DeviceId);
			Assert.Equal (new [] { LansaVanPushManager.DeviceId }, tokens);
			Assert.Empty (failures);

			// With the push service unreachable, Init raises the failed event with a message and
			// adds no second token.
			Device.PushServiceReachable = false;
			LansaVanPushManager.Init (new Intent ());
			Assert.Contains ("cannot be reached", failures.Single ());
			Assert.Single (tokens);
		}

		[Fact]
		public void ReceiveAndOpenAPush ()
		{
			SDKClient.Instance.Initialize (Application.Context, "app-key", "secret");
			var manager = new LansaVanPushManager ();
			var received = new List<IDictionary<string, string>> ();
			var opened = new List<PushNotificationOpenedEventArgs> ();
			void OnReceived (object sender, PushNotificationsReceivedEventArgs e) => received.Add (e.P0);
			void OnOpened (object sender, PushNotificationOpenedEventArgs e) => opened.Add (e);
			manager.PushNotificationsReceived += OnReceived;
			manager.PushNotificationOpened += OnOpened;
			LansaVanPushManager.SetIntent (new Intent ());
			LansaVanPushManager.Init (new Intent ());

			// Deliver returns true for the registered token. The payload reaches the handler
			// unchanged, and the shown notification carries one action intent per action.
			Assert.True (PushService.Deliver (LansaVanPushManager.DeviceId, Sale));
			Assert.Equal (Sale, received.Single ());
			var notification = Device.Notifications.Single ();
			Assert.Equal (("Sale", "50% off", 2), (notification.Title, notification.Text, notification.ActionIntents.Count));

			// The action intent is opened first, then the main intent. So opened[0].P1 is the
			// "Later" action and opened[1].P1 is null.
			LansaVanPushManager.Init (notification.ActionIntents [1]);
			LansaVanPushManager.Init (notification.Intent);
			var message = opened [0].P0;
			Assert.Equal (("Sale", "50% off", 7), (message.GetTitle (Application.Context), message.Body, message.SystemId));
			// The sound name "coin" is turned into a uri ending in /raw/coin.
			Assert.EndsWith ("/raw/coin", message.GetSound (Application.Context).ToString ());
			Assert.Same (message.Actions [1], opened [0].P1);
			Assert.Equal ("Later", opened [0].P1.ToString ());
			Assert.Null (opened [1].P1);
			Assert.False (message.IsPerformed);
			message.Perform ();
			Assert.True (message.IsPerformed);

			SDKClient.Instance.ObtainPushMetrics ();
			SDKClient.Instance.SendBufferedEvents ();
			// One delivery and two openings give one "pr" metric followed by two "po" metrics, all
			// in a single request.
			Assert.Equal (new [] { "pr", "po", "po" }, AnalyticsServer.Requests.Single ().Metrics.Select (m => (string) m ["code"]));

			manager.PushNotificationsReceived -= OnReceived;
			manager.PushNotificationOpened -= OnOpened;
			// Delivery still succeeds after the handlers are removed, but received stays at one
			// item.
			Assert.True (PushService.Deliver (LansaVanPushManager.DeviceId, Sale));
			Assert.Single (received);
		}

		[Fact]
		public void PushMessagesFallBackWhereThePayloadIsSilent ()
		{
			var bare = new PushMessage (new Dictionary<string, string> { ["body"] = "hello" });
			// With no title in the payload, the title is the package name. Application.Context
			// takes that name from the entry assembly's name in lower case.
			Assert.Equal (Assembly.GetEntryAssembly ().GetName ().Name.ToLowerInvariant (), bare.GetTitle (Application.Context));
			Assert.Null (bare.GetSound (Application.Context));
			Assert.Empty (bare.Actions);
			// Icon order, traced: a payload "icon" wins (9, even with 42 set), then the custom
			// small icon (42), then the default argument (5).
			Assert.Equal (5, bare.GetIcon (Application.Context, 5));
			LansaVanPushManager.SetCustomSmallIcon (42);
			Assert.Equal (42, bare.GetIcon (Application.Context, 5));
			Assert.Equal (9, new PushMessage (new Dictionary<string, string> { ["icon"] = "9" }).GetIcon (Application.Context, 5));

			var manager = new LansaVanPushManager ();
			var received = 0;
			manager.PushNotificationsReceived += (sender, e) => received++;
			// Init with a null intent still registers a device id.
			LansaVanPushManager.Init (null);
			Assert.False (PushService.Deliver ("unknown-token", Sale));
			// An unknown token is refused. A payload marked hidden counts as received but shows no
			// notification.
			Assert.True (PushService.Deliver (LansaVanPushManager.DeviceId, new Dictionary<string, string> { ["hidden"] = "true", ["body"] = "sync" }));
			Assert.Equal (1, received);
			Assert.Empty (Device.Notifications);
		}
	}
}
