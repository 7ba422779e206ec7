/*
 * Turns the four Java push listener callbacks into .NET events. The constructor creates a Java
 * peer for this class, and each callback wraps its arguments in an EventArgs object and invokes
 * the matching handler field with a fixed sender. LansaVanPushManager fills the handler fields and
 * uses __IsEmpty to tell when none remain.
 */
namespace Com.Lansavan.Push
{
	[global::Android.Runtime.Register ("mono/com/lansavan/push/PushListenerImplementor")]
	internal sealed class IPushListenerImplementor : global::Java.Lang.Object, global::Com.Lansavan.Push.IPushListener {
		/// <summary>
		/// Passed as sender to every handler; LansaVanPushManager passes itself, so subscribers see
		/// the manager rather than this adapter.
		/// </summary>
		object sender;

		public global::System.EventHandler<global::Com.Lansavan.Push.FailedToRegisteredForPushNotificationsEventArgs> OnFailedToRegisteredForPushNotificationsHandler;

		public global::System.EventHandler<global::Com.Lansavan.Push.PushNotificationOpenedEventArgs> OnPushNotificationOpenedHandler;

		public global::System.EventHandler<global::Com.Lansavan.Push.PushNotificationsReceivedEventArgs> OnPushNotificationsReceivedHandler;

		public global::System.EventHandler<global::Com.Lansavan.Push.RegisteredForPushNotificationsEventArgs> OnRegisteredForPushNotificationsHandler;

		public IPushListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lansavan/push/PushListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only allocates the Java object for the no-argument signature;
			// this call runs its constructor on the handle this peer now owns.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnFailedToRegisteredForPushNotifications (string p0)
		{
			// Copying the delegate before the null check means a handler removed on another thread
			// cannot cause a null call; with no handler the callback is dropped.
			var __h = OnFailedToRegisteredForPushNotificationsHandler;
			if (__h != null)
				__h (sender, new global::Com.Lansavan.Push.FailedToRegisteredForPushNotificationsEventArgs (p0));
		}

		public void OnPushNotificationOpened (global::Com.Lansavan.Push.Data.PushMessage p0, global::Com.Lansavan.Push.Logic.Notification.ActionButton p1)
		{
			var __h = OnPushNotificationOpenedHandler;
			if (__h != null)
				__h (sender, new global::Com.Lansavan.Push.PushNotificationOpenedEventArgs (p0, p1));
		}

		public void OnPushNotificationsReceived (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnPushNotificationsReceivedHandler;
			if (__h != null)
				__h (sender, new global::Com.Lansavan.Push.PushNotificationsReceivedEventArgs (p0));
		}

		public void OnRegisteredForPushNotifications (string p0)
		{
			var __h = OnRegisteredForPushNotificationsHandler;
			if (__h != null)
				__h (sender, new global::Com.Lansavan.Push.RegisteredForPushNotificationsEventArgs (p0));
		}

		/// <summary>
		/// True only when all four handler fields are null, the point at which the manager's remove
		/// accessors clear the Java listener.
		/// </summary>
		internal static bool __IsEmpty (IPushListenerImplementor value)
		{
			return value.OnFailedToRegisteredForPushNotificationsHandler == null && value.OnPushNotificationOpenedHandler == null && value.OnPushNotificationsReceivedHandler == null && value.OnRegisteredForPushNotificationsHandler == null;
		}
	}
}
