/*
 * Binds the Java PushListener interface in both directions. Four EventArgs classes carry the
 * callback arguments as P0 and P1 for the C# events. IPushListener declares the four callbacks,
 * and its Register attribute names IPushListenerInvoker as the type the runtime uses to wrap Java
 * implementations. The invoker's static n_ methods take calls coming from Java and forward them to
 * the managed implementation. Its instance methods send managed calls into Java through method IDs
 * looked up on the wrapped object's own class.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Com.Lansavan.Push.Data;
using Com.Lansavan.Push.Logic.Notification;
using Java.Lang;
using Java.Util;

namespace Com.Lansavan.Push
{
	/// <summary>
	/// Carries the string passed to onFailedToRegisteredForPushNotifications; a Java null arrives
	/// as null, since JNIEnv.GetString yields null for a zero handle.
	/// </summary>
	public class FailedToRegisteredForPushNotificationsEventArgs : EventArgs {
		string p0;

		public FailedToRegisteredForPushNotificationsEventArgs (string p0)
			: base ()
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the message and action button passed to onPushNotificationOpened; either is null when
	/// Java passes null, since GetObject yields null for a zero handle.
	/// </summary>
	public class PushNotificationOpenedEventArgs : EventArgs {
		PushMessage p0;
		ActionButton p1;

		public PushNotificationOpenedEventArgs (PushMessage p0, ActionButton p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public PushMessage P0 {
			get { return p0; }
		}

		public ActionButton P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// On the Java-to-C# path this dictionary is built by JavaDictionary.FromJniHandle over the
	/// Java map rather than copied entry by entry.
	/// </summary>
	public class PushNotificationsReceivedEventArgs : EventArgs {
		IDictionary<string, string> p0;

		public PushNotificationsReceivedEventArgs (IDictionary<string, string> p0)
			: base ()
		{
			this.p0 = p0;
		}

		public IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string passed to onRegisteredForPushNotifications, unchanged apart from the
	/// Java-to-C# string copy.
	/// </summary>
	public class RegisteredForPushNotificationsEventArgs : EventArgs {
		string p0;

		public RegisteredForPushNotificationsEventArgs (string p0)
			: base ()
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']"
	[Register ("com/lansavan/push/PushListener", "", "Com.Lansavan.Push.IPushListenerInvoker")]
	public partial interface IPushListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onFailedToRegisteredForPushNotifications' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onFailedToRegisteredForPushNotifications", "(Ljava/lang/String;)V", "GetOnFailedToRegisteredForPushNotifications_Ljava_lang_String_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnFailedToRegisteredForPushNotifications (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onPushNotificationOpened' and count(parameter)=2 and parameter[1][@type='com.lansavan.push.data.PushMessage'] and parameter[2][@type='com.lansavan.push.logic.notification.ActionButton']]"
		[global::Android.Runtime.Register ("onPushNotificationOpened", "(Lcom/lansavan/push/data/PushMessage;Lcom/lansavan/push/logic/notification/ActionButton;)V", "GetOnPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnPushNotificationOpened (global::Com.Lansavan.Push.Data.PushMessage p0, global::Com.Lansavan.Push.Logic.Notification.ActionButton p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onPushNotificationsReceived' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("onPushNotificationsReceived", "(Ljava/util/Map;)V", "GetOnPushNotificationsReceived_Ljava_util_Map_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnPushNotificationsReceived (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onRegisteredForPushNotifications' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onRegisteredForPushNotifications", "(Ljava/lang/String;)V", "GetOnRegisteredForPushNotifications_Ljava_lang_String_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnRegisteredForPushNotifications (string p0);

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java class is produced for this type; it only wraps Java objects
	/// that already implement com/lansavan/push/PushListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/lansavan/push/PushListener", DoNotGenerateAcw=true)]
	internal class IPushListenerInvoker : global::Java.Lang.Object, IPushListener {
		/// <summary>
		/// Resolves the interface class itself; Validate uses it for the instance-of check, while
		/// method IDs come from the per-object class_ref instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/lansavan/push/PushListener", typeof (IPushListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object, not the interface, because class_ref
		/// is filled from GetObjectClass in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this invoker and
		/// released in Dispose; unlike the local reference it is made from, it stays valid across
		/// native calls.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so callers get the handle back as an IPushListener;
		/// transfer decides whether the reference passes to the returned peer.
		/// </summary>
		public static new IPushListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// PushListener fails with InvalidCastException naming its actual class instead of yielding
		/// a peer whose calls would not match.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lansavan.push.PushListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes the field, so a second Dispose skips
		/// the delete; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that does not outlive the current native
			// frame, so it is promoted to a global reference and the local one freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onFailedToRegisteredForPushNotifications_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the connector string of the matching Register attribute on IPushListener, which
		/// is how it is found; it wraps the n_ method with JNINativeWrapper.CreateDelegate once and
		/// returns that wrapper on every later request.
		/// </summary>
		static Delegate GetOnFailedToRegisteredForPushNotifications_Ljava_lang_String_Handler ()
		{
			if (cb_onFailedToRegisteredForPushNotifications_Ljava_lang_String_ == null)
				cb_onFailedToRegisteredForPushNotifications_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailedToRegisteredForPushNotifications_Ljava_lang_String_);
			return cb_onFailedToRegisteredForPushNotifications_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java: native__this is mapped to its managed IPushListener
		/// peer and the Java string copied to a C# string, with DoNotTransfer because those
		/// references belong to the Java caller and must not be deleted here.
		/// </summary>
		static void n_OnFailedToRegisteredForPushNotifications_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushListener __this = global::Java.Lang.Object.GetObject<IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToRegisteredForPushNotifications (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker after the first call and resolved on class_ref, the
		/// object's concrete class.
		/// </summary>
		IntPtr id_onFailedToRegisteredForPushNotifications_Ljava_lang_String_;
		public unsafe void OnFailedToRegisteredForPushNotifications (string p0)
		{
			if (id_onFailedToRegisteredForPushNotifications_Ljava_lang_String_ == IntPtr.Zero)
				id_onFailedToRegisteredForPushNotifications_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailedToRegisteredForPushNotifications", "(Ljava/lang/String;)V");
			// NewString makes a local reference for the call; it is deleted after CallVoidMethod
			// returns so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailedToRegisteredForPushNotifications_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme for onPushNotificationOpened, with a four-pointer delegate to cover
		/// the two object arguments.
		/// </summary>
		static Delegate GetOnPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_Handler ()
		{
			if (cb_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_ == null)
				cb_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_);
			return cb_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_;
		}

		/// <summary>
		/// Both arguments are wrapped as managed peers without taking ownership; a Java null
		/// arrives as IntPtr.Zero and becomes a null argument.
		/// </summary>
		static void n_OnPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IPushListener __this = global::Java.Lang.Object.GetObject<IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lansavan.Push.Data.PushMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Lansavan.Push.Logic.Notification.ActionButton p1 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Logic.Notification.ActionButton> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPushNotificationOpened (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_;
		public unsafe void OnPushNotificationOpened (global::Com.Lansavan.Push.Data.PushMessage p0, global::Com.Lansavan.Push.Logic.Notification.ActionButton p1)
		{
			if (id_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_ == IntPtr.Zero)
				id_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_ = JNIEnv.GetMethodID (class_ref, "onPushNotificationOpened", "(Lcom/lansavan/push/data/PushMessage;Lcom/lansavan/push/logic/notification/ActionButton;)V");
			// The two arguments are existing peer handles, so unlike the string and map methods no
			// local reference is created here and nothing needs deleting afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_, __args);
		}

		static Delegate cb_onPushNotificationsReceived_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnPushNotificationsReceived_Ljava_util_Map_Handler ()
		{
			if (cb_onPushNotificationsReceived_Ljava_util_Map_ == null)
				cb_onPushNotificationsReceived_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushNotificationsReceived_Ljava_util_Map_);
			return cb_onPushNotificationsReceived_Ljava_util_Map_;
		}

		static void n_OnPushNotificationsReceived_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushListener __this = global::Java.Lang.Object.GetObject<IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle builds the dictionary over the Java map without taking over the
			// caller's reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushNotificationsReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPushNotificationsReceived_Ljava_util_Map_;
		public unsafe void OnPushNotificationsReceived (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onPushNotificationsReceived_Ljava_util_Map_ == IntPtr.Zero)
				id_onPushNotificationsReceived_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onPushNotificationsReceived", "(Ljava/util/Map;)V");
			// ToLocalJniHandle turns the managed dictionary into a Java map held by a local
			// reference, which is deleted once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPushNotificationsReceived_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onRegisteredForPushNotifications_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRegisteredForPushNotifications_Ljava_lang_String_Handler ()
		{
			if (cb_onRegisteredForPushNotifications_Ljava_lang_String_ == null)
				cb_onRegisteredForPushNotifications_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRegisteredForPushNotifications_Ljava_lang_String_);
			return cb_onRegisteredForPushNotifications_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the failed-registration callback, forwarding the copied string to
		/// OnRegisteredForPushNotifications.
		/// </summary>
		static void n_OnRegisteredForPushNotifications_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushListener __this = global::Java.Lang.Object.GetObject<IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRegisteredForPushNotifications (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRegisteredForPushNotifications_Ljava_lang_String_;
		public unsafe void OnRegisteredForPushNotifications (string p0)
		{
			if (id_onRegisteredForPushNotifications_Ljava_lang_String_ == IntPtr.Zero)
				id_onRegisteredForPushNotifications_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRegisteredForPushNotifications", "(Ljava/lang/String;)V");
			// As in OnFailedToRegisteredForPushNotifications, the Java string is a local reference
			// released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRegisteredForPushNotifications_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
