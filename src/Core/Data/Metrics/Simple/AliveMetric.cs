/*
 * Wraps the Java class AliveMetric, a subclass of Metric that exposes only a parameterless
 * constructor here, so all its operations come from Metric. Unlike ReferralMetric it is not
 * sealed, and C# code may derive from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Simple {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='AliveMetric']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/simple/AliveMetric", DoNotGenerateAcw=true)]
	public class AliveMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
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

		protected AliveMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='AliveMetric']/constructor[@name='AliveMetric' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AliveMetric ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the same start, bind and finish order as Metric's constructor, but with
				// AliveMetric's own table, so the Java AliveMetric constructor is the one that
				// runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/AliveMetric", typeof (AliveMetric));
	}
}
