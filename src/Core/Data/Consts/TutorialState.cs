/*
 * Wraps a Java class whose three tutorial states are compile-time integer constants, Start -1,
 * Finish -2 and Skipped 0. Because the values are distinct, managed code can match a stored state
 * with a switch and no JNI call. The rest of the class only creates or adopts the Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Consts
{
    /// <summary>
    /// Class describes the state of the tutorial.
    /// </summary>
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/TutorialState", DoNotGenerateAcw=true)]
    public partial class TutorialState : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table keyed by the Java class name. The default constructor finds the Java
        /// no-argument constructor through it.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/TutorialState", typeof (TutorialState));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Describes that the user did not skip the tutorial.
        /// </summary>
		[global::Android.Runtime.Register("Finish")]
		public const int Finish = -2;
        /// <summary>
        /// Describes that the user skipped the tutorial.
        /// </summary>
		[global::Android.Runtime.Register("Skipped")]
		public const int Skipped = 0;
        /// <summary>
        /// Signaling that the tutorial has been started.
        /// </summary>
		[global::Android.Runtime.Register("Start")]
		public const int Start = -1;

        new internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java object handle instead of creating one. GetObject uses it when a
        /// Java instance is wrapped for managed code.
        /// </summary>
        protected TutorialState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		[Register (".ctor", "()V", "")]
		public unsafe TutorialState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
			// A bound handle means the Java object already exists, so construction must not create
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType lets StartCreateInstance allocate the Java object for the actual
				// runtime type, so a managed subclass gets its own Java peer. This wrapper then
				// takes the local reference, and FinishCreateInstance runs the Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
        }

    }
}
