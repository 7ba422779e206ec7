/*
 * Wraps the Java class ReferralMetric, a sealed subclass of Metric whose one public constructor
 * takes a map from ReferralProperty to string. The map is turned into a Java HashMap reference and
 * passed to the Java constructor. Parameters, ToJSON and the other operations are inherited from
 * Metric and run on the same Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='ReferralMetric']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/ReferralMetric", DoNotGenerateAcw=true)]
	public sealed class ReferralMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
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

		internal ReferralMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='ReferralMetric']/constructor[@name='ReferralMetric' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;com.lansavan.core.data.consts.ReferralProperty, java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/HashMap;)V", "")]
		public unsafe ReferralMetric (global::System.Collections.Generic.IDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string> utmData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a Java map local reference before the try, so the finally
			// block can delete it once the Java constructor has received it.
			IntPtr native_utmData = JavaDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string>.ToLocalJniHandle (utmData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_utmData);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/HashMap;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/HashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_utmData);
			}
		}
		
		/// <summary>
		/// new hides Metric's table, so lookups made here use the ReferralMetric Java class.
		/// Inherited Metric members still call through Metric's table, on this same object.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/ReferralMetric", typeof (ReferralMetric));
	}
}
