/*
 * Exposes the Java class com/lansavan/core/data/metrics/Metric to .NET as a managed peer: C# can
 * build one, read its name, code and fast-send flag, add and read parameters, and get an org.json
 * JSONObject. Calls from C# go through the static _members table, which finds each Java field or
 * method by a name-and-descriptor string and invokes it on this object's handle. Calls from Java
 * come back the other way: each Get...Handler named in a Register attribute lazily caches a
 * delegate around a static n_ method, which finds the managed peer and calls its virtual member,
 * so C# overrides run. Local references made here are released in a finally block or taken over
 * with TransferLocalRef.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/Metric", DoNotGenerateAcw=true)]
	public class Metric : global::Java.Lang.Object, global::Com.Lansavan.Core.Data.Metrics.IJSONable, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// Reads the static Java field on every access. The descriptor after the dot must
				// match the field's Java type. TransferLocalRef frees the local reference once the
				// managed string is built.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/field[@name='IN_PROGRESS_KEY']"
		[Register ("IN_PROGRESS_KEY")]
		public const string InProgressKey = "inProgress";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/field[@name='name']"
		[Register ("name")]
		protected string Name {
			get {
				// Reads the protected instance field name of the Java object behind this wrapper,
				// so subclasses see whatever the Java side stored there.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is only a local reference. It is deleted in the finally
				// block after SetValue has stored it in the field, and the field holds its own
				// reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/field[@name='TIMESTAMP_KEY']"
		[Register ("TIMESTAMP_KEY")]
		protected const string TimestampKey = "timestamp";

		/// <summary>
		/// Handle of the Java class for Metric. new hides the inherited class_ref, so code in this
		/// type resolves against Metric rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for Metric, so inherited machinery
		/// looks up fields and methods on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies the Java class and managed type this wrapper is
		/// declared for, for use by the inherited peer machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; GetObject uses this path when it
		/// turns a handle returned from Java into a Metric. transfer says whether the wrapper now
		/// owns that reference.
		/// </summary>
		protected Metric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached Java-to-C# callback delegate; it stays null until GetIsFastSendHandler first runs
		/// and is reused afterwards.
		/// </summary>
		static Delegate cb_isFastSend;
#pragma warning disable 0169
		static Delegate GetIsFastSendHandler ()
		{
			if (cb_isFastSend == null)
				cb_isFastSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFastSend);
			return cb_isFastSend;
		}

		/// <summary>
		/// Entry point when Java calls isFastSend on an object backed by a managed subclass. It
		/// finds the existing managed peer with DoNotTransfer, since the Java caller still owns
		/// native__this, then reads the virtual property so an override runs.
		/// </summary>
		static bool n_IsFastSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFastSend;
		}
#pragma warning restore 0169

		static Delegate cb_getMetricCode;
#pragma warning disable 0169
		static Delegate GetGetMetricCodeHandler ()
		{
			if (cb_getMetricCode == null)
				cb_getMetricCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricCode);
			return cb_getMetricCode;
		}

		static IntPtr n_GetMetricCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned string is a new local reference that the Java caller receives as the
			// method result.
			return JNIEnv.NewString (__this.MetricCode);
		}
#pragma warning restore 0169

		static Delegate cb_getMetricName;
#pragma warning disable 0169
		static Delegate GetGetMetricNameHandler ()
		{
			if (cb_getMetricName == null)
				cb_getMetricName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricName);
			return cb_getMetricName;
		}

		static IntPtr n_GetMetricName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MetricName);
		}
#pragma warning restore 0169

		static Delegate cb_addParameter_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddParameter_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addParameter_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addParameter_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParameter_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addParameter_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_AddParameter_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the Java caller, hence DoNotTransfer. A null Java
			// value arrives as a null managed object and is passed on as such.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddParameter (key, value);
		}
#pragma warning restore 0169

		static Delegate cb_addValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAddValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_addValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_addValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_addValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static bool n_AddValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native__object)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject @object = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native__object, JniHandleOwnership.DoNotTransfer);
			return __this.AddValueIfConsist (key, @object);
		}
#pragma warning restore 0169

		static Delegate cb_getParameter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetParameter_Ljava_lang_String_Handler ()
		{
			if (cb_getParameter_Ljava_lang_String_ == null)
				cb_getParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParameter_Ljava_lang_String_);
			return cb_getParameter_Ljava_lang_String_;
		}

		static IntPtr n_GetParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the result and leaves the
			// managed wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.GetParameter (key));
		}
#pragma warning restore 0169

		static Delegate cb_putSessionId;
#pragma warning disable 0169
		static Delegate GetPutSessionIdHandler ()
		{
			if (cb_putSessionId == null)
				cb_putSessionId = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PutSessionId);
			return cb_putSessionId;
		}

		static void n_PutSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Nothing crosses the boundary except the call itself. PutSessionId is protected, so
			// outside C# code reaches it only through this Java callback.
			__this.PutSessionId ();
		}
#pragma warning restore 0169

		static Delegate cb_toJSON;
#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
			return cb_toJSON;
		}

		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Data.Metrics.Metric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Metric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSONObject from the managed ToJSON is handed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/constructor[@name='Metric' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe Metric ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java object exists first and this managed peer is being
			// attached to it. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains a Java object for GetType(), so a managed subclass
				// is built as its own type. SetHandle binds that object to this wrapper and takes
				// over the local reference. FinishCreateInstance then completes the ()V
				// constructor on this. Keep this order, because the finish step needs the handle
				// that SetHandle sets.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/constructor[@name='Metric' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe Metric (string metricName, string metricCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are created before the try so the finally block can delete them. They
			// only need to live until the Java constructor has received them.
			IntPtr native_metricName = JNIEnv.NewString (metricName);
			IntPtr native_metricCode = JNIEnv.NewString (metricCode);
			try {
				// The argument order must follow the descriptor: index 0 is metricName and index 1
				// is metricCode. Swapping them would silently swap the two values on the Java
				// side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_metricName);
				__args [1] = new JniArgumentValue (native_metricCode);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_metricName);
				JNIEnv.DeleteLocalRef (native_metricCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='isFastSend' and count(parameter)=0]"
		public virtual unsafe bool IsFastSend {
			// Ties this getter to Java isFastSend and names GetIsFastSendHandler, which supplies
			// the callback used when a C# subclass overrides the property.
			[Register ("isFastSend", "()Z", "GetIsFastSendHandler")]
			get {
				const string __id = "isFastSend.()Z";
				try {
					// This is a virtual invocation, so the implementation of the actual Java
					// object runs, including an override in a Java subclass.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='getMetricCode' and count(parameter)=0]"
		public virtual unsafe string MetricCode {
			[Register ("getMetricCode", "()Ljava/lang/String;", "GetGetMetricCodeHandler")]
			get {
				const string __id = "getMetricCode.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The method result arrives as a local reference, and TransferLocalRef lets
					// GetString free it after reading.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='getMetricName' and count(parameter)=0]"
		public virtual unsafe string MetricName {
			[Register ("getMetricName", "()Ljava/lang/String;", "GetGetMetricNameHandler")]
			get {
				const string __id = "getMetricName.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='addParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddParameter_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddParameter (string key, global::Java.Lang.Object value)
		{
			const string __id = "addParameter.(Ljava/lang/String;Ljava/lang/Object;)V";

			// Only key needs a new Java string, and so a deletion in the finally block. value
			// already has a Java handle, which is lent for the call and not released.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value is sent as a zero handle, which Java sees as null. How addParameter
				// treats a null is decided on the Java side.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='addValueIfConsist' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("addValueIfConsist", "(Ljava/lang/String;Lorg/json/JSONObject;)Z", "GetAddValueIfConsist_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe bool AddValueIfConsist (string key, global::Org.Json.JSONObject @object)
		{
			const string __id = "addValueIfConsist.(Ljava/lang/String;Lorg/json/JSONObject;)Z";

			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// Same null handling as AddParameter: a null JSONObject reaches Java as null.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// The boolean comes straight from the Java addValueIfConsist implementation, or
				// from a C# override reached through its callback.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='getParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getParameter", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetParameter (string key)
		{
			const string __id = "getParameter.(Ljava/lang/String;)Ljava/lang/Object;";

			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// The descriptor (Ljava/lang/String;)Ljava/lang/Object; means one string argument
				// and an object result, hence a one-slot argument array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result as a plain Java.Lang.Object and takes over its local reference.
				// A specific Java type needs a cast by the caller, and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='putSessionId' and count(parameter)=0]"
		[Register ("putSessionId", "()V", "GetPutSessionIdHandler")]
		protected virtual unsafe void PutSessionId ()
		{
			const string __id = "putSessionId.()V";
			try {
				// There are no arguments and no result; the whole effect of putSessionId happens
				// inside the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='Metric']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSON ()
		{
			const string __id = "toJSON.()Lorg/json/JSONObject;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a JSONObject and takes ownership of it, so
				// nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Member table shared by every member above. It binds the Java class name
		/// com/lansavan/core/data/metrics/Metric to this managed type and resolves fields and
		/// methods by their name-and-descriptor strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/Metric", typeof (Metric));
	}
}
