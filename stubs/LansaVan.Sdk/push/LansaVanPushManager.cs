// Stand-in for the LansaVan SDK's com.lansavan.push classes (the maker's Java code, not to be had):
// registration with the device's push service, received pushes shown as notifications, and
// notifications opened again through init.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.App;
using android.content;
using com.lansavan.core.data.metrics;
using com.lansavan.push.data;
using com.lansavan.push.logic.notification;
using Java.Interop;
using LansaVan.Sdk;

namespace com.lansavan.push
{
	public sealed class LansaVanPushManager
	{
		/// <summary>Extras of the intents of the notifications this module shows.</summary>
		const string PayloadExtra = "com.lansavan.push.PAYLOAD", ButtonExtra = "com.lansavan.push.BUTTON";

		static readonly List<Metric> metrics = new List<Metric> ();
		static object listener;
		static string deviceId;
		static Intent intent;
		internal static int customSmallIcon, customLargeIcon;

		public LansaVanPushManager () {}

		public static void setPushListener (object pushListener) => listener = pushListener;
		public static string getDeviceId () => deviceId;
		public static void setIntent (Intent notificationIntent) => intent = notificationIntent;
		public static void setCustomSmallIcon (int resourceId) => customSmallIcon = resourceId;
		public static void setCustomLargeIcon (int resourceId) => customLargeIcon = resourceId;

		static void Notify (string name, string signature, params object [] args)
		{
			if (listener != null)
				Jvm.Call (listener, name, signature, args);
		}

		static void Record (string name, string code, PushMessage message)
		{
			var metric = new Metric (name, code);
			metric.addParameter ("systemId", message.getSystemId ());
			lock (metrics)
				metrics.Add (metric);
		}

		internal static Metric [] takeMetrics ()
		{
			lock (metrics) {
				var taken = metrics.ToArray ();
				metrics.Clear ();
				return taken;
			}
		}

		internal static void reset ()
		{
			takeMetrics ();
			listener = null;
			deviceId = null;
			intent = null;
			customSmallIcon = customLargeIcon = 0;
		}

		/// <summary>Registers with the push service; an intent of one of this module's notifications is reported as opened.</summary>
		public static void init (Intent startIntent)
		{
			var token = PushService.register (Context.App.getPackageName ());
			if (token == null) {
				Notify ("onFailedToRegisteredForPushNotifications", "(Ljava/lang/String;)V", "The push service cannot be reached");
			} else {
				deviceId = token;
				Notify ("onRegisteredForPushNotifications", "(Ljava/lang/String;)V", token);
			}
			var payload = startIntent?.getStringExtra (PayloadExtra);
			if (payload == null)
				return;
			var message = new PushMessage (new java.util.HashMap (JsonSerializer.Deserialize<Dictionary<string, string>> (payload)
				.ToDictionary (e => (object) e.Key, e => (object) e.Value)));
			var button = startIntent.getStringExtra (ButtonExtra) is string index ? (ActionButton) message.getActions () [int.Parse (index)] : null;
			Record ("PushOpened", MetricConsts.PushOpened, message);
			Notify ("onPushNotificationOpened", "(Lcom/lansavan/push/data/PushMessage;Lcom/lansavan/push/logic/notification/ActionButton;)V", message, button);
		}

		/// <summary>A push the push service delivered: the listener gets its data, and unless hidden it is shown.</summary>
		internal static void onMessageReceived (IDictionary<string, string> data)
		{
			var map = new java.util.HashMap (data.ToDictionary (e => (object) e.Key, e => (object) e.Value));
			var message = new PushMessage (map);
			Record ("PushReceived", MetricConsts.PushReceived, message);
			Notify ("onPushNotificationsReceived", "(Ljava/util/Map;)V", map);
			if (message.isHidden ())
				return;
			var open = new Intent (intent).putExtra (PayloadExtra, JsonSerializer.Serialize (data));
			var actions = message.getActions ().Cast<object> ().Select ((b, i) => (object) new Intent (open).putExtra (ButtonExtra, i.ToString ()));
			Device.ShowNotification (message.getTitle (Context.App), message.getBody (), open, actions);
		}
	}
}

namespace com.lansavan.push.data
{
	/// <summary>A push's payload, read by key.</summary>
	public class PushMessage
	{
		readonly Dictionary<string, string> data = new Dictionary<string, string> ();
		readonly java.util.ArrayList actions = new java.util.ArrayList ();
		bool performed;

		public PushMessage (java.util.Map data)
		{
			foreach (DictionaryEntry e in data)
				this.data [e.Key.ToString ()] = e.Value?.ToString ();
			if (Text ("actions") is string json)
				foreach (var b in JsonDocument.Parse (json).RootElement.EnumerateArray ())
					actions.Add (new ActionButton (b.GetProperty ("id").GetString (), b.GetProperty ("title").GetString ()));
		}

		string Text (string key) => data.TryGetValue (key, out var value) ? value : null;
		int Number (string key) => int.TryParse (Text (key), out var n) ? n : 0;
		bool Flag (string key) => Text (key) is string s && (s == "1" || s.Equals ("true", System.StringComparison.OrdinalIgnoreCase));

		public virtual string getActionString () => Text ("action");
		public virtual java.util.List getActions () => actions;
		public virtual int getBadgeCount () => Number ("badgeCount");
		public virtual int getBadgeIconType () => Number ("badgeIconType");
		public virtual string getBigPicture () => Text ("bigPicture");
		public virtual string getBody () => Text ("body");
		public virtual string getChannel () => Text ("channel");
		public virtual string getColor () => Text ("color");
		public virtual java.util.Map getData () => new java.util.HashMap (data.ToDictionary (e => (object) e.Key, e => (object) e.Value));
		public virtual string getGroup () => Text ("group");
		public virtual bool isApiSource () => Flag ("apiSource");
		public virtual bool isHidden () => Flag ("hidden");
		public virtual bool isPerformed () => performed;
		public virtual bool isVibrationEnabled () => Flag ("vibration");
		public virtual string getLargeIcon () => Text ("largeIcon");
		public virtual int getLed () => Number ("led");
		public virtual int getLedOffMs () => Number ("ledOffMs");
		public virtual int getLedOnMs () => Number ("ledOnMs");
		public virtual string getPriority () => Text ("priority");
		public virtual int getSystemId () => Number ("systemId");
		public virtual string getTag () => Text ("tag");

		/// <summary>The payload's icon, else the app's custom small icon, else the one given.</summary>
		public virtual int getIcon (Context context, int userIcon)
		{
			var icon = Number ("icon");
			return icon != 0 ? icon : LansaVanPushManager.customSmallIcon != 0 ? LansaVanPushManager.customSmallIcon : userIcon;
		}

		public virtual android.net.Uri getSound (Context context)
		{
			var sound = Text ("sound");
			if (sound == null)
				return null;
			return android.net.Uri.parse (sound == "default" ? "content://settings/system/notification_sound"
				: $"android.resource://{context.getPackageName ()}/raw/{sound}");
		}

		/// <summary>The payload's title, else the app's package name.</summary>
		public virtual string getTitle (Context context) => Text ("title") ?? context?.getPackageName ();

		public virtual void perform () => performed = true;
	}
}

namespace com.lansavan.push.logic.notification
{
	public class ActionButton
	{
		readonly string id, title;

		public ActionButton (string id, string title)
		{
			this.id = id;
			this.title = title;
		}

		public override string ToString () => title;
	}
}
