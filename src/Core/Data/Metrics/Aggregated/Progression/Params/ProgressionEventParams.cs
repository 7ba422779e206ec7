/*
 * Managed peer of the Java ProgressionEventParams class. The protected constructor wraps a Java
 * object that already exists. The public no-argument constructor creates a new Java object by
 * calling its ()V constructor through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.progression.params']/class[@name='ProgressionEventParams']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams", DoNotGenerateAcw=true)]
	public class ProgressionEventParams : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// it.
		/// </summary>
		protected ProgressionEventParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated.progression.params']/class[@name='ProgressionEventParams']/constructor[@name='ProgressionEventParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProgressionEventParams ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set at this point, no second Java instance is created for the
			// same managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java type. SetHandle takes over the local reference before
				// FinishCreateInstance runs the Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Java class name bound to this type; class_ref and the Threshold members resolve through
		/// it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams", typeof (ProgressionEventParams));
	}
}
