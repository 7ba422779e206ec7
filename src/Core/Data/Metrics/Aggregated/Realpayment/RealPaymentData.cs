/*
 * Wraps a Java RealPaymentData object so managed code can build one from a payment id, an in-app
 * price and a currency ISO code string. It can then read those values, a timestamp and a map of
 * record parameters back from that object. Every member goes through the shared static _members
 * table, which finds the Java class by its JNI name and invokes methods by name and signature on
 * the object behind Handle. The constructor must bind that handle before any getter or
 * AddRecordParameter call can work. Each getter calls into Java on every read rather than keeping
 * a managed copy.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Realpayment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/aggregated/realpayment/RealPaymentData", DoNotGenerateAcw=true)]
	public sealed class RealPaymentData : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the JNI class lookup and method invokers for the Java type named here; every
		/// member of this class uses it, so the class path must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/aggregated/realpayment/RealPaymentData", typeof (RealPaymentData));

		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class handle.
		/// </summary>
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
		/// Wraps an existing Java reference without running a Java constructor; transfer says
		/// whether this wrapper takes over that reference.
		/// </summary>
		internal RealPaymentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/constructor[@name='RealPaymentData' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;FLjava/lang/String;)V", "")]
		public unsafe RealPaymentData (string paymentId, float inAppPrice, string inAppCurrencyISOCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, which the finally block deletes even if
			// construction throws; the float is passed by value and needs no cleanup.
			IntPtr native_paymentId = JNIEnv.NewString (paymentId);
			IntPtr native_inAppCurrencyISOCode = JNIEnv.NewString (inAppCurrencyISOCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_paymentId);
				__args [1] = new JniArgumentValue (inAppPrice);
				__args [2] = new JniArgumentValue (native_inAppCurrencyISOCode);
				// The signature string selects the Java constructor taking String, float, String,
				// so the argument array must keep that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;FLjava/lang/String;)V", this.GetType (), __args);
				// The new object's handle is bound before FinishCreateInstance so that call works
				// on this wrapper; TransferLocalRef hands the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;FLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentId);
				JNIEnv.DeleteLocalRef (native_inAppCurrencyISOCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/method[@name='getInAppCurrencyISOCode' and count(parameter)=0]"
		public unsafe string InAppCurrencyISOCode {
			[Register ("getInAppCurrencyISOCode", "()Ljava/lang/String;", "GetGetInAppCurrencyISOCodeHandler")]
			get {
				try {
					// GetString with TransferLocalRef turns the returned reference into a managed
					// string and releases that reference in the same step.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getInAppCurrencyISOCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/method[@name='getInAppPrice' and count(parameter)=0]"
		public unsafe float InAppPrice {
			[Register ("getInAppPrice", "()F", "GetGetInAppPriceHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeAbstractSingleMethod ("getInAppPrice.()F", this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/method[@name='getPaymentId' and count(parameter)=0]"
		public unsafe string PaymentId {
			[Register ("getPaymentId", "()Ljava/lang/String;", "GetGetPaymentIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPaymentId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/method[@name='getRecordParameters' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> RecordParameters {
			[Register ("getRecordParameters", "()Ljava/util/HashMap;", "GetGetRecordParametersHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordParameters.()Ljava/util/HashMap;", this, null);
					// The HashMap handle is wrapped as a dictionary of string keys to Java
					// objects, and the wrapper takes over the local reference.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/method[@name='getTimestamp' and count(parameter)=0]"
		public unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				try {
					// The Java long maps directly to a C# long; nothing here fixes its unit.
					return _members.InstanceMethods.InvokeAbstractInt64Method ("getTimestamp.()J", this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentData']/method[@name='addRecordParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addRecordParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe void AddRecordParameter (string key, global::Java.Lang.Object value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addRecordParameter.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Only the key's local reference is released here; value's reference stays with
				// its own wrapper.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}
