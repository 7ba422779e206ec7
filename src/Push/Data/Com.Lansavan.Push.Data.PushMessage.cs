/*
 * Exposes a Java push message object to managed code: each property and method sends a JNI call to
 * the Java instance and turns the returned Java string, list, map, Uri or primitive into its
 * managed form. The reverse path lets Java reach managed overrides. Each Register attribute names
 * a handler factory. That factory builds and caches a delegate around an n_ method, which finds
 * the managed peer for the Java this reference and calls the matching virtual member. Outbound
 * calls share the static member table, which caches class and method IDs under name.signature
 * keys. Construction from a managed dictionary creates the Java object, binds its handle, then
 * runs the Java constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Push.Data {


	/// <java-name>
	/// com/lansavan/push/data/PushMessage
	/// </java-name>
	[global::Android.Runtime.Register ("com/lansavan/push/data/PushMessage", DoNotGenerateAcw=true)]
	public class PushMessage : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Managed peer of the Java class com.lansavan.push.data.PushMessage. Every property and
		/// method forwards to that Java object. The n_ methods let Java call into managed
		/// overrides, and this member table caches the class and method lookups by their key
		/// strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/push/data/PushMessage", typeof (PushMessage));
		/// <summary>
		/// JNI class reference for the bound Java class, read from the shared member table. The new
		/// modifier hides the inherited member of the same name, so this type reports its own class
		/// rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so calls made through these members resolve
		/// method IDs against the PushMessage class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type that the Android runtime compares with an instance's
		/// actual type, to tell a direct PushMessage instance from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that comparison, taken from the same member table as the class
		/// handle above so the two always describe the same type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PushMessage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegates, one per overridable Java member, each built on first request by its
		/// matching Get...Handler factory and reused after that; a field stays null until its
		/// factory is first asked for it.
		/// </summary>
		static Delegate cb_getActionString;
		static Delegate cb_getActions;
		static Delegate cb_getBadgeCount;
		static Delegate cb_getBadgeIconType;
		static Delegate cb_getBigPicture;
		static Delegate cb_getBody;
		static Delegate cb_getChannel;
		static Delegate cb_getColor;
		static Delegate cb_getData;
		static Delegate cb_getGroup;
		static Delegate cb_isApiSource;
		static Delegate cb_isHidden;
		static Delegate cb_isPerformed;
		static Delegate cb_isVibrationEnabled;
		static Delegate cb_getLargeIcon;
		static Delegate cb_getLed;
		static Delegate cb_getLedOffMs;
		static Delegate cb_getLedOnMs;
		static Delegate cb_getPriority;
		static Delegate cb_getSystemId;
		static Delegate cb_getTag;
		static Delegate cb_getIcon_Landroid_content_Context_I;
		static Delegate cb_getSound_Landroid_content_Context_;
		static Delegate cb_getTitle_Landroid_content_Context_;
		static Delegate cb_perform;
#pragma warning disable 1591

		/// <summary>
		/// Builds a new Java object from a managed string dictionary, which is passed to the Java
		/// constructor as a java.util.Map.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe PushMessage (global::System.Collections.Generic.IDictionary<string, string> data) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created this object and is only
			// activating its managed peer, so a second Java instance must not be created here.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the dictionary into a local JNI reference to a Java Map; the finally block
			// deletes that local reference whether or not construction succeeds.
			var native_data = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (data);
			try {

				// One argument slot on the stack, matching the single Map parameter in the
				// (Ljava/util/Map;)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// StartCreateInstance allocates the Java object, given GetType so a managed
				// subclass gets an instance of its own Java class. SetHandle binds it and takes
				// over the local reference, and only then does FinishCreateInstance run the Java
				// constructor with the same arguments, so the peer is already bound while the
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}


		/// <summary>
		/// Called by Java when getActionString is overridden in managed code. The incoming this
		/// reference belongs to the JNI caller, so the peer is looked up with DoNotTransfer, and
		/// the property value goes back as a new local Java string.
		/// </summary>
		static IntPtr n_GetActionString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ActionString);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getActionString' and count(parameter)=0]"
		public virtual unsafe string ActionString {
			// The third argument names the handler factory that supplies the n_ callback when a
			// managed subclass overrides this getter.
			[global::Android.Runtime.Register ("getActionString", "()Ljava/lang/String;", "GetGetActionStringHandler")]
			get {
				// Key into the member table's method-ID cache, made of the Java method name and
				// its JNI signature; both must match the Java method exactly for the lookup to
				// succeed.
				const string __id = "getActionString.()Ljava/lang/String;";
				try {
					// Calls getActionString virtually and gets back a local reference; GetString
					// converts it to a managed string and, through TransferLocalRef, releases that
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed override of getActions; it returns the managed list to
		/// Java as a local reference to a java.util.List of ActionButton objects.
		/// </summary>
		static IntPtr n_GetActions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Lansavan.Push.Logic.Notification.ActionButton>.ToLocalJniHandle (__this.Actions);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getActions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Lansavan.Push.Logic.Notification.ActionButton> Actions {
			// Signature ()Ljava/util/List; carries no element type, so the ActionButton element
			// type on the managed side comes only from this binding.
			[global::Android.Runtime.Register ("getActions", "()Ljava/util/List;", "GetGetActionsHandler")]
			get {
				const string __id = "getActions.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle turns the returned Java List into a managed IList of
					// ActionButton peers and takes over the local reference.
					return global::Android.Runtime.JavaList<global::Com.Lansavan.Push.Logic.Notification.ActionButton>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Primitive results pass straight back to Java, so no JNI reference is created for the
		/// caller.
		/// </summary>
		static int n_GetBadgeCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeCount;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getBadgeCount' and count(parameter)=0]"
		public virtual unsafe int BadgeCount {
			[global::Android.Runtime.Register ("getBadgeCount", "()I", "GetGetBadgeCountHandler")]
			get {
				const string __id = "getBadgeCount.()I";
				try {
					// The int comes back from Java as a value, so unlike the string getters there
					// is no reference to convert or release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Same callback path as the badge count: look up the peer without taking ownership, then
		/// return the int property as it is.
		/// </summary>
		static int n_GetBadgeIconType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeIconType;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getBadgeIconType' and count(parameter)=0]"
		public virtual unsafe int BadgeIconType {
			[global::Android.Runtime.Register ("getBadgeIconType", "()I", "GetGetBadgeIconTypeHandler")]
			get {
				// Key for the cached method ID of getBadgeIconType with signature ()I.
				const string __id = "getBadgeIconType.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Returns the managed override's BigPicture value to Java as a newly created local string
		/// reference.
		/// </summary>
		static IntPtr n_GetBigPicture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.BigPicture);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getBigPicture' and count(parameter)=0]"
		public virtual unsafe string BigPicture {
			[global::Android.Runtime.Register ("getBigPicture", "()Ljava/lang/String;", "GetGetBigPictureHandler")]
			get {
				const string __id = "getBigPicture.()Ljava/lang/String;";
				try {
					// Calls the Java getter and converts its string result; TransferLocalRef
					// releases the local reference once the managed string exists.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed Body override; the returned handle is a new local Java
		/// string owned by the caller.
		/// </summary>
		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Body);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getBody' and count(parameter)=0]"
		public virtual unsafe string Body {
			[global::Android.Runtime.Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler")]
			get {
				const string __id = "getBody.()Ljava/lang/String;";
				try {
					// Virtual call to getBody; the local reference in the result is converted and
					// released in the next step.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed Channel override, following the same string return path as
		/// the other text getters.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Channel);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getChannel' and count(parameter)=0]"
		public virtual unsafe string Channel {
			[global::Android.Runtime.Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")]
			get {
				const string __id = "getChannel.()Ljava/lang/String;";
				try {
					// Invokes getChannel on the Java object and turns the returned
					// java.lang.String into a managed string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Color is carried as a Java String, not an int, so this callback takes the string path.
		/// </summary>
		static IntPtr n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Color);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getColor' and count(parameter)=0]"
		public virtual unsafe string Color {
			[global::Android.Runtime.Register ("getColor", "()Ljava/lang/String;", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()Ljava/lang/String;";
				try {
					// Calls getColor and converts its String result, releasing the local reference
					// through TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Converts the managed dictionary to a local reference to a Java Map for the Java caller,
		/// mirroring the conversion used in the constructor.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Data {
			[global::Android.Runtime.Register ("getData", "()Ljava/util/Map;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Ljava/util/Map;";
				try {
					// getData returns a java.util.Map; FromJniHandle on the next line wraps it as
					// a string-to-string dictionary and takes over the local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed Group override, returning a new local Java string.
		/// </summary>
		static IntPtr n_GetGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Group);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getGroup' and count(parameter)=0]"
		public virtual unsafe string Group {
			[global::Android.Runtime.Register ("getGroup", "()Ljava/lang/String;", "GetGetGroupHandler")]
			get {
				const string __id = "getGroup.()Ljava/lang/String;";
				try {
					// Calls getGroup and converts the returned Java string, releasing the local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// JNI boolean results come back as a managed bool, so the property value is returned to
		/// Java directly.
		/// </summary>
		static bool n_IsApiSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsApiSource;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='isApiSource' and count(parameter)=0]"
		public virtual unsafe bool IsApiSource {
			[global::Android.Runtime.Register ("isApiSource", "()Z", "GetIsApiSourceHandler")]
			get {
				const string __id = "isApiSource.()Z";
				try {
					// Z in the signature is the JNI boolean type, read here as a managed bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Same boolean callback path as IsApiSource, for a managed override of isHidden.
		/// </summary>
		static bool n_IsHidden (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHidden;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='isHidden' and count(parameter)=0]"
		public virtual unsafe bool IsHidden {
			[global::Android.Runtime.Register ("isHidden", "()Z", "GetIsHiddenHandler")]
			get {
				const string __id = "isHidden.()Z";
				try {
					// Calls isHidden virtually and returns its boolean without any reference
					// handling.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed IsPerformed override; the bool goes back unchanged.
		/// </summary>
		static bool n_IsPerformed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPerformed;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='isPerformed' and count(parameter)=0]"
		public virtual unsafe bool IsPerformed {
			[global::Android.Runtime.Register ("isPerformed", "()Z", "GetIsPerformedHandler")]
			get {
				const string __id = "isPerformed.()Z";
				try {
					// Reads isPerformed from the Java object; Perform further down is the member
					// that acts on the message.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed IsVibrationEnabled override, returning the bool as is.
		/// </summary>
		static bool n_IsVibrationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVibrationEnabled;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='isVibrationEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsVibrationEnabled {
			[global::Android.Runtime.Register ("isVibrationEnabled", "()Z", "GetIsVibrationEnabledHandler")]
			get {
				const string __id = "isVibrationEnabled.()Z";
				try {
					// Calls isVibrationEnabled and returns the Java boolean as a managed bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed LargeIcon override; the string result is returned as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetLargeIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.LargeIcon);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getLargeIcon' and count(parameter)=0]"
		public virtual unsafe string LargeIcon {
			[global::Android.Runtime.Register ("getLargeIcon", "()Ljava/lang/String;", "GetGetLargeIconHandler")]
			get {
				const string __id = "getLargeIcon.()Ljava/lang/String;";
				try {
					// Calls getLargeIcon and converts the returned string, releasing the local
					// reference through TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed Led override; the int is returned to Java without
		/// conversion.
		/// </summary>
		static int n_GetLed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Led;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getLed' and count(parameter)=0]"
		public virtual unsafe int Led {
			[global::Android.Runtime.Register ("getLed", "()I", "GetGetLedHandler")]
			get {
				const string __id = "getLed.()I";
				try {
					// Calls getLed and returns the Java int directly.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed LedOffMs override, returning the int unchanged.
		/// </summary>
		static int n_GetLedOffMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LedOffMs;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getLedOffMs' and count(parameter)=0]"
		public virtual unsafe int LedOffMs {
			[global::Android.Runtime.Register ("getLedOffMs", "()I", "GetGetLedOffMsHandler")]
			get {
				const string __id = "getLedOffMs.()I";
				try {
					// Calls getLedOffMs and returns its int as is.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed LedOnMs override, returning the int unchanged.
		/// </summary>
		static int n_GetLedOnMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LedOnMs;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getLedOnMs' and count(parameter)=0]"
		public virtual unsafe int LedOnMs {
			[global::Android.Runtime.Register ("getLedOnMs", "()I", "GetGetLedOnMsHandler")]
			get {
				const string __id = "getLedOnMs.()I";
				try {
					// Calls getLedOnMs and returns its int as is.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Priority is a Java String, not an int, so this callback returns a new local string
		/// reference.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Priority);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getPriority' and count(parameter)=0]"
		public virtual unsafe string Priority {
			[global::Android.Runtime.Register ("getPriority", "()Ljava/lang/String;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Ljava/lang/String;";
				try {
					// Calls getPriority and converts the returned String in the next step.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed SystemId override, returning the int without conversion.
		/// </summary>
		static int n_GetSystemId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SystemId;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getSystemId' and count(parameter)=0]"
		public virtual unsafe int SystemId {
			[global::Android.Runtime.Register ("getSystemId", "()I", "GetGetSystemIdHandler")]
			get {
				const string __id = "getSystemId.()I";
				try {
					// Calls getSystemId and returns the Java int directly.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed Tag override, returning a new local Java string.
		/// </summary>
		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Tag);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getTag' and count(parameter)=0]"
		public virtual unsafe string Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Ljava/lang/String;";
				try {
					// Calls getTag and converts the returned string, releasing the local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// Receives two extra JNI arguments, the Context reference and the int. The Context is
		/// wrapped as a peer without taking ownership before the managed override is called.
		/// </summary>
		static int n_GetIcon_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int userIcon)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.GetIcon (context, userIcon);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getIcon' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getIcon", "(Landroid/content/Context;I)I", "GetGetIcon_Landroid_content_Context_IHandler")]
		public virtual unsafe int GetIcon (global::Android.Content.Context context, int userIcon)
		{
			const string __id = "getIcon.(Landroid/content/Context;I)I";
			try {
				// Two stack slots in declaration order: the Context handle first, then userIcon.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, which Java receives as null; otherwise
				// the peer's own handle is passed and stays owned by that peer.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (userIcon);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// Wraps the incoming Context without taking ownership and hands the managed override's Uri
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSound_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSound (context));
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getSound' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getSound", "(Landroid/content/Context;)Landroid/net/Uri;", "GetGetSound_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Net.Uri GetSound (global::Android.Content.Context context)
		{
			const string __id = "getSound.(Landroid/content/Context;)Landroid/net/Uri;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle, the same way GetIcon handles
				// it.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned android.net.Uri in a managed peer and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// Wraps the Context, calls the managed GetTitle override, and returns its string to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetTitle_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetTitle (context));
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='getTitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getTitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetTitle_Landroid_content_Context_Handler")]
		public virtual unsafe string GetTitle (global::Android.Content.Context context)
		{
			const string __id = "getTitle.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single Context argument uses a zero handle for null, as in GetIcon and
				// GetSound.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned title string and releases the local reference through
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 1591
		/// <summary>
		/// Java-side entry for a managed Perform override; no result goes back to Java.
		/// </summary>
		static void n_Perform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Push.Data.PushMessage __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Perform ();
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push.data']/class[@name='PushMessage']/method[@name='perform' and count(parameter)=0]"
		[global::Android.Runtime.Register ("perform", "()V", "GetPerformHandler")]
		public virtual unsafe void Perform ()
		{
			const string __id = "perform.()V";
			try {
				// Void Java call, so there is no result to convert or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the callback delegate once and caches it. The Func type (JNIEnv pointer, this
		/// reference, returned string reference) must match both n_GetActionString and the
		/// ()Ljava/lang/String; signature.
		/// </summary>
		static Delegate GetGetActionStringHandler ()
		{
			if (cb_getActionString == null)
				cb_getActionString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionString);
			return cb_getActionString;
		}

		/// <summary>
		/// Caches the getActions callback; its IntPtr result is the Java List reference built by
		/// n_GetActions.
		/// </summary>
		static Delegate GetGetActionsHandler ()
		{
			if (cb_getActions == null)
				cb_getActions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActions);
			return cb_getActions;
		}

		static Delegate GetGetBadgeCountHandler ()
		{
			if (cb_getBadgeCount == null)
				cb_getBadgeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeCount);
			return cb_getBadgeCount;
		}

		/// <summary>
		/// Caches the getBadgeIconType callback with an int return type, matching ()I.
		/// </summary>
		static Delegate GetGetBadgeIconTypeHandler ()
		{
			if (cb_getBadgeIconType == null)
				cb_getBadgeIconType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeIconType);
			return cb_getBadgeIconType;
		}

		/// <summary>
		/// Caches the getBigPicture callback, whose IntPtr result is a local Java string reference.
		/// </summary>
		static Delegate GetGetBigPictureHandler ()
		{
			if (cb_getBigPicture == null)
				cb_getBigPicture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBigPicture);
			return cb_getBigPicture;
		}

		/// <summary>
		/// Caches the getBody callback, which returns a string reference as an IntPtr.
		/// </summary>
		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBody);
			return cb_getBody;
		}

		/// <summary>
		/// Caches the getChannel callback with a string reference return.
		/// </summary>
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Caches the getColor callback; the return is a string reference, matching the
		/// String-typed Java getter.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Caches the getData callback, whose IntPtr result is the Java Map reference made by
		/// n_GetData.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Caches the getGroup callback with a string reference return.
		/// </summary>
		static Delegate GetGetGroupHandler ()
		{
			if (cb_getGroup == null)
				cb_getGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroup);
			return cb_getGroup;
		}

		/// <summary>
		/// Boolean variant: the Func returns bool, matching the ()Z signature of isApiSource.
		/// </summary>
		static Delegate GetIsApiSourceHandler ()
		{
			if (cb_isApiSource == null)
				cb_isApiSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsApiSource);
			return cb_isApiSource;
		}

		/// <summary>
		/// Caches the isHidden callback with a bool return.
		/// </summary>
		static Delegate GetIsHiddenHandler ()
		{
			if (cb_isHidden == null)
				cb_isHidden = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHidden);
			return cb_isHidden;
		}

		/// <summary>
		/// Caches the isPerformed callback with a bool return.
		/// </summary>
		static Delegate GetIsPerformedHandler ()
		{
			if (cb_isPerformed == null)
				cb_isPerformed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPerformed);
			return cb_isPerformed;
		}

		/// <summary>
		/// Caches the isVibrationEnabled callback with a bool return.
		/// </summary>
		static Delegate GetIsVibrationEnabledHandler ()
		{
			if (cb_isVibrationEnabled == null)
				cb_isVibrationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVibrationEnabled);
			return cb_isVibrationEnabled;
		}

		/// <summary>
		/// Caches the getLargeIcon callback with a string reference return.
		/// </summary>
		static Delegate GetGetLargeIconHandler ()
		{
			if (cb_getLargeIcon == null)
				cb_getLargeIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLargeIcon);
			return cb_getLargeIcon;
		}

		/// <summary>
		/// Caches the getLed callback with an int return, matching ()I.
		/// </summary>
		static Delegate GetGetLedHandler ()
		{
			if (cb_getLed == null)
				cb_getLed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLed);
			return cb_getLed;
		}

		/// <summary>
		/// Caches the getLedOffMs callback with an int return.
		/// </summary>
		static Delegate GetGetLedOffMsHandler ()
		{
			if (cb_getLedOffMs == null)
				cb_getLedOffMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLedOffMs);
			return cb_getLedOffMs;
		}

		/// <summary>
		/// Caches the getLedOnMs callback with an int return.
		/// </summary>
		static Delegate GetGetLedOnMsHandler ()
		{
			if (cb_getLedOnMs == null)
				cb_getLedOnMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLedOnMs);
			return cb_getLedOnMs;
		}

		/// <summary>
		/// Caches the getPriority callback; the return is a string reference, since getPriority
		/// returns a Java String.
		/// </summary>
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Caches the getSystemId callback with an int return.
		/// </summary>
		static Delegate GetGetSystemIdHandler ()
		{
			if (cb_getSystemId == null)
				cb_getSystemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemId);
			return cb_getSystemId;
		}

		/// <summary>
		/// Caches the getTag callback with a string reference return.
		/// </summary>
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
			return cb_getTag;
		}

		/// <summary>
		/// The Func carries four inputs (JNIEnv, this, Context reference, int) and an int result,
		/// matching (Landroid/content/Context;I)I.
		/// </summary>
		static Delegate GetGetIcon_Landroid_content_Context_IHandler ()
		{
			if (cb_getIcon_Landroid_content_Context_I == null)
				cb_getIcon_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetIcon_Landroid_content_Context_I);
			return cb_getIcon_Landroid_content_Context_I;
		}

		/// <summary>
		/// The Func carries JNIEnv, this and the Context reference, and returns the Uri reference
		/// produced by n_GetSound_Landroid_content_Context_.
		/// </summary>
		static Delegate GetGetSound_Landroid_content_Context_Handler ()
		{
			if (cb_getSound_Landroid_content_Context_ == null)
				cb_getSound_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSound_Landroid_content_Context_);
			return cb_getSound_Landroid_content_Context_;
		}

		/// <summary>
		/// The Func carries JNIEnv, this and the Context reference, and returns the title as a
		/// string reference.
		/// </summary>
		static Delegate GetGetTitle_Landroid_content_Context_Handler ()
		{
			if (cb_getTitle_Landroid_content_Context_ == null)
				cb_getTitle_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTitle_Landroid_content_Context_);
			return cb_getTitle_Landroid_content_Context_;
		}

		/// <summary>
		/// Void methods use Action instead of Func, so this delegate has only the JNIEnv and this
		/// parameters and no result.
		/// </summary>
		static Delegate GetPerformHandler ()
		{
			if (cb_perform == null)
				cb_perform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Perform);
			return cb_perform;
		}

	}
}
