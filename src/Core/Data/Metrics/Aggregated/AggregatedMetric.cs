using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/aggregated/AggregatedMetric", DoNotGenerateAcw=true)]
	public class AggregatedMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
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
		/// Protected, so that the aggregated metrics can wrap existing Java objects and chain their
		/// own constructors through it.
		/// </summary>
		protected AggregatedMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/aggregated/AggregatedMetric", typeof (AggregatedMetric));
	}
}
