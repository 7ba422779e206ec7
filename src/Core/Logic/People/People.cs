using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Logic.People {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.logic.people']/class[@name='People']"
	[global::Android.Runtime.Register ("com/lansavan/core/logic/people/People", DoNotGenerateAcw=true)]
	public class People : global::Java.Lang.Object {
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
		/// Only Java creates these; the runtime uses this to wrap one that reaches managed code.
		/// </summary>
		protected People (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/logic/people/People", typeof (People));
	}
}
