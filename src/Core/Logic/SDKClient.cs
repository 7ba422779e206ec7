/*
 * Lets C# code drive a Java analytics client through JNI: it reads the client's state and forwards
 * session, level, purchase, payment, referral, social and custom events to it. Every member works
 * the same way. It names the Java method with a "name.signature" key, turns the managed arguments
 * into JNI values, and invokes the method through the shared _members table, which resolves the
 * Java class and method IDs. Strings and dictionaries are copied into temporary Java local
 * references, which each method deletes in its finally block. Java-backed objects pass their
 * existing handles, and returned references are handed to the managed wrapper or string conversion
 * that frees them.
 */
using Android.Runtime;

using System;

using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Lansavan.Core.Logic {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']"
	[global::Android.Runtime.Register ("com/lansavan/core/logic/SDKClient", DoNotGenerateAcw=true)]
	public sealed class SDKClient : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// Reads the static TAG field on every access. GetString with TransferLocalRef
				// converts the returned java.lang.String and releases its local reference, so
				// repeated reads do not use up JNI local reference slots.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Raw JNI class handle taken from the peer type that _members resolved. The new
				// modifier hides the inherited member, so code in this binding gets this Java
				// class rather than the base one.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery the same member table used below, so its
			// lookups resolve against com/lansavan/core/logic/SDKClient.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both report this binding's own Java class and
			// managed type. The runtime compares them with an instance's actual type when it
			// decides how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether it takes over the caller's reference. Because it is internal, outside code
		/// obtains instances through Instance or through GetObject conversions.
		/// </summary>
		internal SDKClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type and shared by every member. It resolves the Java class named here
		/// and caches method and field IDs under the "name.signature" strings used below. The name
		/// must match the class's Register attribute and the Java class, or lookups fail at run
		/// time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/logic/SDKClient", typeof (SDKClient));
		// wrapped abstract method: `public abstract People getActivePlayer ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getActivePlayer' and count(parameter)=0]"
		public unsafe global::Com.Lansavan.Core.Logic.People.People ActivePlayer {
			[Register ("getActivePlayer", "()Lcom/lansavan/core/logic/people/People;", "GetGetActivePlayerHandler")]
			get {
				const string __id = "getActivePlayer.()Lcom/lansavan/core/logic/people/People;";
				try {
					// Dispatches virtually, because getActivePlayer is abstract in Java and only
					// the concrete subclass of the live object can run. This call passes the
					// instance and no argument array.
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference and gives back a
					// People wrapper for it. A Java null yields a null result.
					return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Logic.People.People> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract String getApplicationKey ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getApplicationKey' and count(parameter)=0]"
		public unsafe string ApplicationKey {
			[Register ("getApplicationKey", "()Ljava/lang/String;", "GetGetApplicationKeyHandler")]
			get {
				const string __id = "getApplicationKey.()Ljava/lang/String;";
				try {
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and releases the local
					// reference in the same step.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract Context getContext ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned reference is wrapped as an Android Context and its local
					// reference is released by the conversion.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// wrapped method: `public static SDKClient getInstance ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Lansavan.Core.Logic.SDKClient Instance {
			[Register ("getInstance", "()Lcom/lansavan/core/logic/SDKClient;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/lansavan/core/logic/SDKClient;";
				try {
					// Static call with no instance argument. Because the constructor is internal,
					// this is how managed code first obtains an SDKClient from outside the class.
					JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps whatever object the Java getInstance returns; a null from Java becomes
					// a null property value.
					return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Logic.SDKClient> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract boolean isFirstLaunch ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='isFirstLaunch' and count(parameter)=0]"
		public unsafe bool IsFirstLaunch {
			[Register ("isFirstLaunch", "()Z", "GetIsFirstLaunchHandler")]
			get {
				const string __id = "isFirstLaunch.()Z";
				try {
					// A Java boolean (signature Z) maps directly to bool, so no reference has to
					// be released.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract boolean isInitialized ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='isInitialized' and count(parameter)=0]"
		public unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				const string __id = "isInitialized.()Z";
				try {
					// Reports the Java object's own flag. Nothing in this binding checks it before
					// the other members call into Java.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract String getSecretKey ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getSecretKey' and count(parameter)=0]"
		public unsafe string SecretKey {
			[Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler")]
			get {
				const string __id = "getSecretKey.()Ljava/lang/String;";
				try {
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same conversion as ApplicationKey: the Java string becomes managed and its
					// local reference is freed.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract String getUUID ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getUUID' and count(parameter)=0]"
		public unsafe string UUID {
			[Register ("getUUID", "()Ljava/lang/String;", "GetGetUUIDHandler")]
			get {
				const string __id = "getUUID.()Ljava/lang/String;";
				try {
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Returns the Java-side string unchanged; this wrapper does no parsing or
					// formatting.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// wrapped abstract method: `public abstract String getUserUdid ()`
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='getUserUdid' and count(parameter)=0]"
		public unsafe string UserUdid {
			[Register ("getUserUdid", "()Ljava/lang/String;", "GetGetUserUdidHandler")]
			get {
				const string __id = "getUserUdid.()Ljava/lang/String;";
				try {
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same string conversion as UUID, but backed by the separate Java getter
					// getUserUdid.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='addMetric' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.data.metrics.Metric']]"
		[Register ("addMetric", "(Lcom/lansavan/core/data/metrics/Metric;)V", "")]
		public unsafe void AddMetric (global::Com.Lansavan.Core.Data.Metrics.Metric metric)
		{
			const string __id = "addMetric.(Lcom/lansavan/core/data/metrics/Metric;)V";
			try {
				// stackalloc puts the one-element argument array on the stack. It is only valid
				// until this method returns, which is enough because the JNI call finishes before
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null metric becomes a null JNI reference instead of throwing. The cast reads
				// the handle the wrapper already holds and creates no new reference, so there is
				// nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((metric == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metric).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='addToEventQueue' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("addToEventQueue", "(Ljava/lang/Runnable;)V", "")]
		public unsafe void AddToEventQueue (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "addToEventQueue.(Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means the runnable must be a Java-backed object. A
				// managed class that only implements IRunnable throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='currencyAccrual' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lansavan.core.data.consts.AccrualType']]"
		[Register ("currencyAccrual", "(ILjava/lang/String;Lcom/lansavan/core/data/consts/AccrualType;)V", "")]
		public unsafe void CurrencyAccrual (int amount, string currencyName, global::Com.Lansavan.Core.Data.Consts.AccrualType accrualType)
		{
			const string __id = "currencyAccrual.(ILjava/lang/String;Lcom/lansavan/core/data/consts/AccrualType;)V";
			// The Java string is created before the try block, so the finally deletes exactly the
			// reference this method made.
			IntPtr native_currencyName = JNIEnv.NewString (currencyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// amount is passed by value as a Java int (I), so it covers the full Int32 range,
				// negatives included.
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_currencyName);
				// A null accrualType is sent to Java as null. A non-null one passes its existing
				// handle, which is not released here.
				__args [2] = new JniArgumentValue ((accrualType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accrualType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference even when the Java call throws keeps repeated calls
				// from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_currencyName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='customEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lansavan.core.data.metrics.aggregated.events.CustomEventParams']]"
		[Register ("customEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V", "")]
		public unsafe void CustomEvent (string eventName, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Events.CustomEventParams @params)
		{
			const string __id = "customEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V";
			// eventName is copied into a new Java string that lives only for this call.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				// params, like the other object arguments, goes across as its existing handle or
				// as null.
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the string created above is deleted; the params object stays owned by its
				// managed wrapper.
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='endProgressionEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lansavan.core.data.metrics.aggregated.progression.params.ProgressionEventParams']]"
		[Register ("endProgressionEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V", "")]
		public unsafe void EndProgressionEvent (string eventId, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params.ProgressionEventParams @params)
		{
			// Takes the same parameter types as StartProgressionEvent, so callers pass the same
			// eventId form to both.
			const string __id = "endProgressionEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V";
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Argument order follows the signature: the id string first, then the params
				// object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='endSession' and count(parameter)=0]"
		[Register ("endSession", "()V", "")]
		public unsafe void EndSession ()
		{
			const string __id = "endSession.()V";
			try {
				// No arguments, so no argument array is built and null is passed in its place.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='inGamePurchase' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("inGamePurchase", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V", "")]
		public unsafe void InGamePurchase (string purchaseId, string purchaseType, int purchaseAmount, int purchasePrice, string purchaseCurrency)
		{
			const string __id = "inGamePurchase.(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V";
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			// Three separate Java strings are created, one for each string parameter, and each is
			// deleted in the finally below.
			IntPtr native_purchaseCurrency = JNIEnv.NewString (purchaseCurrency);
			try {
				// The slots must follow the signature order (String, String, int, int, String),
				// with the two ints between the strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_purchaseType);
				__args [2] = new JniArgumentValue (purchaseAmount);
				// Both purchaseAmount and purchasePrice are Java ints, so this overload cannot
				// carry a fractional price; RealPayment takes a float price instead.
				__args [3] = new JniArgumentValue (purchasePrice);
				__args [4] = new JniArgumentValue (native_purchaseCurrency);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_purchaseType);
				JNIEnv.DeleteLocalRef (native_purchaseCurrency);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='inGamePurchase' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.util.HashMap&lt;String, java.lang.Integer>']]"
		[Register ("inGamePurchase", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V", "")]
		public unsafe void InGamePurchase (string purchaseId, string purchaseType, int purchaseAmount, IDictionary<string, global::Java.Lang.Integer> resources)
		{
			// Only this JNI signature separates this overload from the five-argument
			// inGamePurchase of the same name. The key chooses which Java method runs.
			const string __id = "inGamePurchase.(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V";
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			// ToLocalJniHandle gives a Java map local reference for the managed dictionary,
			// matching the HashMap parameter in the signature. It is deleted in the finally below.
			IntPtr native_resources = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (resources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_purchaseType);
				__args [2] = new JniArgumentValue (purchaseAmount);
				// The resources map takes the fourth slot, after the purchase amount.
				__args [3] = new JniArgumentValue (native_resources);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_purchaseType);
				// Frees the map reference together with the two strings, whether or not the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_resources);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context context, string applicationKey, string secretKey)
		{
			// Takes the context and both keys that the ApplicationKey, SecretKey and Context
			// getters later read back from the Java object.
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The context passes the handle its wrapper already owns, so only the two key
				// strings are deleted afterwards.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				__args [2] = new JniArgumentValue (native_secretKey);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				// Both key strings are released even if initialization on the Java side throws.
				JNIEnv.DeleteLocalRef (native_secretKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='levelUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.HashMap&lt;String, java.lang.Integer>']]"
		[Register ("levelUp", "(ILjava/util/HashMap;)V", "")]
		public unsafe void LevelUp (int level, IDictionary<string, global::Java.Lang.Integer> resources)
		{
			const string __id = "levelUp.(ILjava/util/HashMap;)V";
			// The resources dictionary becomes a Java map reference before the call; the level is
			// passed by value as an int.
			IntPtr native_resources = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (resources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_resources);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the map reference this method created.
				JNIEnv.DeleteLocalRef (native_resources);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='obtainPushMetrics' and count(parameter)=0]"
		[Register ("obtainPushMetrics", "()V", "")]
		public unsafe void ObtainPushMetrics ()
		{
			const string __id = "obtainPushMetrics.()V";
			try {
				// No-argument void call dispatched virtually to the concrete Java implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='realPayment' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("realPayment", "(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RealPayment (string paymentId, float inAppPrice, string inAppName, string inAppCurrencyISOCode)
		{
			const string __id = "realPayment.(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V";
			IntPtr native_paymentId = JNIEnv.NewString (paymentId);
			IntPtr native_inAppName = JNIEnv.NewString (inAppName);
			// One Java string is created for each string argument; all three are freed in the
			// finally below.
			IntPtr native_inAppCurrencyISOCode = JNIEnv.NewString (inAppCurrencyISOCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_paymentId);
				// inAppPrice goes across as a Java float (F), so it keeps single precision only.
				// For example, 4.99f arrives as the nearest float, about 4.9899998.
				__args [1] = new JniArgumentValue (inAppPrice);
				__args [2] = new JniArgumentValue (native_inAppName);
				// The currency code is passed as given; this wrapper does no check of its length
				// or case.
				__args [3] = new JniArgumentValue (native_inAppCurrencyISOCode);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentId);
				JNIEnv.DeleteLocalRef (native_inAppName);
				JNIEnv.DeleteLocalRef (native_inAppCurrencyISOCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='referrer' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;com.lansavan.core.data.consts.ReferralProperty, java.lang.String>']]"
		[Register ("referrer", "(Ljava/util/HashMap;)V", "")]
		public unsafe void Referrer (IDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string> utmData)
		{
			const string __id = "referrer.(Ljava/util/HashMap;)V";
			// Keys are ReferralProperty Java objects and values are strings. The map reaches Java
			// as the HashMap the signature declares.
			IntPtr native_utmData = JavaDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string>.ToLocalJniHandle (utmData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_utmData);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The map reference is released after the call whatever its outcome.
				JNIEnv.DeleteLocalRef (native_utmData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='replaceUserId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("replaceUserId", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ReplaceUserId (string prevUserId, string userId)
		{
			const string __id = "replaceUserId.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_prevUserId = JNIEnv.NewString (prevUserId);
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_prevUserId);
				__args [1] = new JniArgumentValue (native_userId);
				// prevUserId goes first and userId second. Both are strings, so swapping them
				// would compile and reverse the replacement without any error.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prevUserId);
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='sendBufferedEvents' and count(parameter)=0]"
		[Register ("sendBufferedEvents", "()V", "")]
		public unsafe void SendBufferedEvents ()
		{
			const string __id = "sendBufferedEvents.()V";
			try {
				// No-argument call; any buffering and sending happens inside the Java
				// implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='setCurrentLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCurrentLevel", "(I)V", "")]
		public unsafe void SetCurrentLevel (int currentLevel)
		{
			const string __id = "setCurrentLevel.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// currentLevel is passed by value as a Java int.
				__args [0] = new JniArgumentValue (currentLevel);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='setTrackingAvailability' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTrackingAvailability", "(Z)V", "")]
		public unsafe void SetTrackingAvailability (bool trackingAvailability)
		{
			const string __id = "setTrackingAvailability.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is converted to a Java boolean (Z) and passed by value.
				__args [0] = new JniArgumentValue (trackingAvailability);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public unsafe void SetUserId (string userId)
		{
			const string __id = "setUserId.(Ljava/lang/String;)V";
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				// The single id string is the only reference this method creates, and the finally
				// deletes it.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='socialNetworkConnect' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.data.consts.SocialNetwork']]"
		[Register ("socialNetworkConnect", "(Lcom/lansavan/core/data/consts/SocialNetwork;)V", "")]
		public unsafe void SocialNetworkConnect (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork)
		{
			const string __id = "socialNetworkConnect.(Lcom/lansavan/core/data/consts/SocialNetwork;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// socialNetwork passes its existing handle, or null when it is null; no reference
				// is created, so the finally has nothing to free.
				__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socialNetwork).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='socialNetworkPost' and count(parameter)=2 and parameter[1][@type='com.lansavan.core.data.consts.SocialNetwork'] and parameter[2][@type='java.lang.String']]"
		[Register ("socialNetworkPost", "(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", "")]
		public unsafe void SocialNetworkPost (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork, string reason)
		{
			const string __id = "socialNetworkPost.(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V";
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socialNetwork).Handle);
				// reason is the only string created here, so it is the only reference released
				// afterwards.
				__args [1] = new JniArgumentValue (native_reason);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='startProgressionEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lansavan.core.data.metrics.aggregated.progression.params.ProgressionEventParams']]"
		[Register ("startProgressionEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V", "")]
		public unsafe void StartProgressionEvent (string eventId, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params.ProgressionEventParams @params)
		{
			const string __id = "startProgressionEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V";
			// Mirrors EndProgressionEvent: a per-call Java string for eventId plus the params
			// handle.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='startSession' and count(parameter)=0]"
		[Register ("startSession", "()V", "")]
		public unsafe void StartSession ()
		{
			const string __id = "startSession.()V";
			try {
				// No-argument call dispatched to the concrete Java implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.logic']/class[@name='SDKClient']/method[@name='tutorialCompleted' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("tutorialCompleted", "(I)V", "")]
		public unsafe void TutorialCompleted (int tutorialStep)
		{
			const string __id = "tutorialCompleted.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// tutorialStep is passed by value as a Java int.
				__args [0] = new JniArgumentValue (tutorialStep);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
