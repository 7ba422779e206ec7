/*
 * Exposes the Java push manager class to C#. Static calls for initialisation, device id,
 * notification icons and intents go straight to the Java static methods by name and JNI signature
 * through the shared _members table. Its four events share one IPushListenerImplementor, which is
 * created and passed to SetPushListener on the first subscription and replaced by a null listener
 * once no handler remains. Java object arguments cross as their handles, with a C# null becoming a
 * Java null.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Com.Lansavan.Push.Data;
using Com.Lansavan.Push.Logic.Notification;

namespace Com.Lansavan.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']"
	[global::Android.Runtime.Register ("com/lansavan/push/LansaVanPushManager", DoNotGenerateAcw=true)]
	public sealed class LansaVanPushManager : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference and member IDs for
		/// com/lansavan/push/LansaVanPushManager; the constructor and every static call resolve
		/// their Java members through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/push/LansaVanPushManager", typeof (LansaVanPushManager));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		internal LansaVanPushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/constructor[@name='LansaVanPushManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LansaVanPushManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance already backs this peer, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type of this instance; SetHandle takes
				// ownership of the local reference before FinishCreateInstance runs the
				// no-argument Java constructor on it.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/method[@name='getDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				try {
					// The member key joins the Java method name and its JNI signature, here no
					// arguments and a String result.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDeviceId.()Ljava/lang/String;", null);
					// TransferLocalRef lets GetString release the returned local reference after
					// copying the text; a Java null result comes back as a null string.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Intent;)V", "")]
		public static unsafe void Init (global::Android.Content.Intent intent) {
			try {
				// One argument slot is stack-allocated for the call; a null intent is passed as
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Intent;)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/method[@name='setCustomLargeIcon' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCustomLargeIcon", "(I)V", "")]
		public static unsafe void SetCustomLargeIcon (int resourceId) {
			// The resource id travels as the single Java int argument; SetCustomSmallIcon below
			// works the same way with setCustomSmallIcon.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resourceId);
				_members.StaticMethods.InvokeVoidMethod ("setCustomLargeIcon.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/method[@name='setCustomSmallIcon' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCustomSmallIcon", "(I)V", "")]
		public static unsafe void SetCustomSmallIcon (int resourceId) {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resourceId);
				_members.StaticMethods.InvokeVoidMethod ("setCustomSmallIcon.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/method[@name='setIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("setIntent", "(Landroid/content/Intent;)V", "")]
		public static unsafe void SetIntent (global::Android.Content.Intent intent) {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as Init: a null intent reaches Java as null.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setIntent.(Landroid/content/Intent;)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/class[@name='LansaVanPushManager']/method[@name='setPushListener' and count(parameter)=1 and parameter[1][@type='com.lansavan.push.PushListener']]"
		[global::Android.Runtime.Register ("setPushListener", "(Lcom/lansavan/push/PushListener;)V", "")]
		public static unsafe void SetPushListener (global::Com.Lansavan.Push.IPushListener pushListener) {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent to Java as null; the event remove accessors call this
				// with null once the implementor has no handlers left.
				__args [0] = new JniArgumentValue ((pushListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushListener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setPushListener.(Lcom/lansavan/push/PushListener;)V", __args);
			} finally {
			}
		}

		// event
		public event EventHandler<FailedToRegisteredForPushNotificationsEventArgs> FailedToRegisteredForPushNotifications {
			add {
				// If the weak reference still holds a live implementor, the handler is added to
				// it; otherwise __CreateIPushListenerImplementor makes one, SetPushListener hands
				// it to Java and the weak reference is updated, so all four events share one
				// listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						__CreateIPushListenerImplementor,
						SetPushListener,
						(__h) => __h.OnFailedToRegisteredForPushNotificationsHandler += value);
			}
			remove {
				// The handler is removed from the shared implementor; when __IsEmpty reports all
				// four fields empty, SetPushListener(null) gives Java a null listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						global::Com.Lansavan.Push.IPushListenerImplementor.__IsEmpty,
						__v => SetPushListener (null),
						(__h) => __h.OnFailedToRegisteredForPushNotificationsHandler -= value);
			}
		}

		// event
		public event EventHandler<PushNotificationOpenedEventArgs> PushNotificationOpened {
			// Same shared implementor as FailedToRegisteredForPushNotifications; these accessors
			// only touch the opened-notification handler field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						__CreateIPushListenerImplementor,
						SetPushListener,
						(__h) => __h.OnPushNotificationOpenedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						global::Com.Lansavan.Push.IPushListenerImplementor.__IsEmpty,
						__v => SetPushListener (null),
						(__h) => __h.OnPushNotificationOpenedHandler -= value);
			}
		}

		// event
		public event EventHandler<PushNotificationsReceivedEventArgs> PushNotificationsReceived {
			// Same scheme, touching only the received-notifications handler field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						__CreateIPushListenerImplementor,
						SetPushListener,
						(__h) => __h.OnPushNotificationsReceivedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						global::Com.Lansavan.Push.IPushListenerImplementor.__IsEmpty,
						__v => SetPushListener (null),
						(__h) => __h.OnPushNotificationsReceivedHandler -= value);
			}
		}

		// event
		public event EventHandler<RegisteredForPushNotificationsEventArgs> RegisteredForPushNotifications {
			// Same scheme, touching only the registration-succeeded handler field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						__CreateIPushListenerImplementor,
						SetPushListener,
						(__h) => __h.OnRegisteredForPushNotificationsHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lansavan.Push.IPushListener, global::Com.Lansavan.Push.IPushListenerImplementor>(
						ref weak_implementor_SetPushListener,
						global::Com.Lansavan.Push.IPushListenerImplementor.__IsEmpty,
						__v => SetPushListener (null),
						(__h) => __h.OnRegisteredForPushNotificationsHandler -= value);
			}
		}

		/// <summary>
		/// Held weakly, so this manager alone does not keep the implementor alive; once it is
		/// collected, the next subscription creates and registers a new one.
		/// </summary>
		private System.WeakReference weak_implementor_SetPushListener;
		/// <summary>
		/// Each implementor gets this manager as sender, so every event raised through it reports
		/// the manager as its source.
		/// </summary>
		private global::Com.Lansavan.Push.IPushListenerImplementor __CreateIPushListenerImplementor ()
		{
			return new global::Com.Lansavan.Push.IPushListenerImplementor (this);
		}

	}
}
