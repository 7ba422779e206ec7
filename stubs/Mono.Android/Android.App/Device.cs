// Stand-in for the Android device itself: what a real device would hold outside the app. Tests and
// the example set these; the project code only reads them through the SDK stand-in.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.App
{
	public static class Device
	{
		static readonly List<Notification> shown = new List<Notification> ();

		/// <summary>How far the device clock is from true time.</summary>
		public static TimeSpan ClockOffset { get; set; }

		/// <summary>The device clock.</summary>
		public static DateTimeOffset Now => DateTimeOffset.UtcNow + ClockOffset;

		/// <summary>The package that installed the app; null when none is recorded.</summary>
		public static string InstallerPackageName { get; set; }

		/// <summary>Whether the push service can be reached.</summary>
		public static bool PushServiceReachable { get; set; } = true;

		/// <summary>Notifications shown so far, oldest first.</summary>
		public static IReadOnlyList<Notification> Notifications {
			get { lock (shown) return shown.ToArray (); }
		}

		/// <summary>Shows a notification; the intents are Java objects.</summary>
		public static void ShowNotification (string title, string text, object intent, IEnumerable<object> actionIntents)
		{
			var actions = new List<Android.Content.Intent> ();
			foreach (var a in actionIntents)
				actions.Add ((Android.Content.Intent) Jvm.FromJava (a, typeof (Android.Content.Intent)));
			lock (shown)
				shown.Add (new Notification (title, text, (Android.Content.Intent) Jvm.FromJava (intent, typeof (Android.Content.Intent)), actions));
		}

		public static void Reset ()
		{
			ClockOffset = TimeSpan.Zero;
			InstallerPackageName = null;
			PushServiceReachable = true;
			lock (shown)
				shown.Clear ();
		}

		public sealed class Notification
		{
			internal Notification (string title, string text, Android.Content.Intent intent, IReadOnlyList<Android.Content.Intent> actionIntents)
			{
				Title = title;
				Text = text;
				Intent = intent;
				ActionIntents = actionIntents;
			}

			public string Title { get; }
			public string Text { get; }

			/// <summary>The intent that opening the notification starts.</summary>
			public Android.Content.Intent Intent { get; }

			/// <summary>The intent of each action button, in order.</summary>
			public IReadOnlyList<Android.Content.Intent> ActionIntents { get; }
		}
	}
}
