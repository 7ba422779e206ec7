/*
 * Wraps a Java exception class so managed code can create, throw or hold it. Constructor calls
 * reach the Java class through the peer-member table by JNI name and signature, and the handle
 * constructor adopts an existing Java object instead of creating a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Cheat
{
    /// <summary>
    ///  LansaVan Core SDK is not present in project.
    /// </summary>
    [global::Android.Runtime.Register ("com/lansavan/cheat/NoCoreSDKException", DoNotGenerateAcw=true)]
    public partial class NoCoreSDKException : global::Java.Lang.Exception {
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/NoCoreSDKException", typeof (NoCoreSDKException));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }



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

        protected NoCoreSDKException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe NoCoreSDKException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A bound handle means the Java object already exists, so construction stops here
            // rather than creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a JNI local string that is deleted in finally, even if
            // construction throws.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_message);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                // The local reference from StartCreateInstance passes to this wrapper, and
                // FinishCreateInstance then runs the Java constructor with the same message
                // argument.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

    }
}
