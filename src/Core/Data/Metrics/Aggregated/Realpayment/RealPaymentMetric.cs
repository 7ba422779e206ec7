/*
 * Wraps a Java RealPaymentMetric, an AggregatedMetric that is built from a metric name plus a
 * payment id, price and currency code, and that can take further RealPaymentMetric instances
 * through AddEntry. Like RealPaymentData, it finds its Java class through a static _members table
 * and routes construction and AddEntry through JNI by name and signature. A bound Handle is
 * therefore needed before AddEntry is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Realpayment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentMetric']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/aggregated/realpayment/RealPaymentMetric", DoNotGenerateAcw=true)]
	public sealed class RealPaymentMetric : global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric {

		/// <summary>
		/// Static JNI lookup table for this type; every call in this class resolves against the
		/// class path given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/aggregated/realpayment/RealPaymentMetric", typeof (RealPaymentMetric));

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
		/// Builds a managed wrapper for an existing Java reference; no Java constructor runs.
		/// </summary>
		internal RealPaymentMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentMetric']/constructor[@name='RealPaymentMetric' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;FLjava/lang/String;)V", "")]
		public unsafe RealPaymentMetric (string name, string paymentId, float inAppPrice, string inAppCurrencyISOCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only one Java object backs
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_paymentId = JNIEnv.NewString (paymentId);
			// The three strings become local references that the finally block deletes even if the
			// Java constructor throws.
			IntPtr native_inAppCurrencyISOCode = JNIEnv.NewString (inAppCurrencyISOCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_paymentId);
				__args [2] = new JniArgumentValue (inAppPrice);
				__args [3] = new JniArgumentValue (native_inAppCurrencyISOCode);
				// The signature selects the Java constructor taking String, String, float, String,
				// so name goes first and the arguments must follow that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;FLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;FLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_paymentId);
				JNIEnv.DeleteLocalRef (native_inAppCurrencyISOCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.realpayment']/class[@name='RealPaymentMetric']/method[@name='addEntry' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.data.metrics.aggregated.realpayment.RealPaymentMetric']]"
		[Register ("addEntry", "(Lcom/lansavan/core/data/metrics/aggregated/realpayment/RealPaymentMetric;)Z", "")]
		public unsafe bool AddEntry (global::Com.Lansavan.Core.Data.Metrics.Aggregated.Realpayment.RealPaymentMetric metric)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is cast to Java.Lang.Object to read its Handle; a null metric is
				// passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (metric == null ? IntPtr.Zero : ((global::Java.Lang.Object) metric).Handle);
				// Returns the Java method's boolean result unchanged; its meaning is decided on
				// the Java side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("addEntry.(Lcom/lansavan/core/data/metrics/aggregated/realpayment/RealPaymentMetric;)Z", this, __args);
			} finally {
			}
		}
	}
}
