using System;
using Android.Runtime;
using Java.Interop;
using Com.Lansavan.Cheat.Listener;

namespace Com.Lansavan.Cheat
{
    /// <summary>
    ///  The main {@code LansaVan.Cheat} singleton class for interaction.
    ///  <para>
    ///  Provides methods for client to interact with {@code LansaVan.Cheat} library from client application.
    ///  </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/lansavan/cheat/LansaVanCheat", DoNotGenerateAcw=true)]
    public sealed partial class LansaVanCheat : global::Java.Lang.Object {
        /// <summary>
        /// The name must match the Java class. Every static call below resolves against it.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/LansaVanCheat", typeof (LansaVanCheat));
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

        internal LansaVanCheat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe LansaVanCheat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, the constructor returns without creating
            // another.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

		/// <summary>
		///  Retrieves install source of the application.
		/// </summary>
		/// <returns> A package name of the application that installed
		///          this application or {@code null} if failed.
		/// </returns>
		public static unsafe string? InstallSource {
			[Register ("getInstallSource", "()Ljava/lang/String;", "GetGetInstallSourceHandler")]
			get {
				try {
					// The install source is fetched from Java on every read, and null is passed
					// through when no installer is reported.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getInstallSource.()Ljava/lang/String;", null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

        /// <summary>
        ///  Verifies a purchase using public key.
        /// </summary>
        /// <param name="receipt"> a receipt of the purchased item. </param>
        /// <param name="signature"> a signature of the purchase. </param>
        /// <param name="publicKey"> a public key of the purchase. </param>
        /// <param name="onVerifyListener"> a listener that will receive the result of the verification. </param>
        [Register ("verifyPayment", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lansavan/cheat/listener/OnVerifyListener;)V", "")]
        public static unsafe void VerifyPayment(string? receipt, string? signature, string? publicKey, global::Com.Lansavan.Cheat.Listener.IOnVerifyListener? onVerifyListener)
        {
            // Each string becomes a JNI local reference. A null argument is passed to Java as
            // null.
            IntPtr native_receipt = JNIEnv.NewString (receipt);
            IntPtr native_signature = JNIEnv.NewString (signature);
            IntPtr native_publicKey = JNIEnv.NewString (publicKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_receipt);
                __args [1] = new JniArgumentValue (native_signature);
                __args [2] = new JniArgumentValue (native_publicKey);
                // The listener must derive from Java.Lang.Object. Any other implementation makes
                // this cast throw InvalidCastException. A null listener is passed to Java as null.
                __args [3] = new JniArgumentValue ((onVerifyListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onVerifyListener).Handle);
            _members.StaticMethods.InvokeVoidMethod ("verifyPayment.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lansavan/cheat/listener/OnVerifyListener;)V", __args);
            } finally {
                // All three strings are freed even if verifyPayment throws. The listener is not
                // freed because its handle belongs to the wrapper.
                JNIEnv.DeleteLocalRef (native_receipt);
                JNIEnv.DeleteLocalRef (native_signature);
                JNIEnv.DeleteLocalRef (native_publicKey);
            }
        }

        /// <summary>
        ///  Verifies a system clock.
        /// </summary>
        /// <param name="onTimeVerifyListener"> a listener that will receive the result of the verification. </param>
        [Register ("verifyTime", "(Lcom/lansavan/cheat/listener/OnTimeVerifyListener;)V", "")]
        public static unsafe void VerifyTime(IOnTimeVerifyListener? onTimeVerifyListener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The same rule applies here: the listener must be a Java.Lang.Object, and null is
                // sent to Java as null.
                __args [0] = new JniArgumentValue ((onTimeVerifyListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onTimeVerifyListener).Handle);
                _members.StaticMethods.InvokeVoidMethod ("verifyTime.(Lcom/lansavan/cheat/listener/OnTimeVerifyListener;)V", __args);
            } finally {
            }
        }

    }
}
