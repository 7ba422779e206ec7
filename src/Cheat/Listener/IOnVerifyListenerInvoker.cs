/*
 * Wraps a Java object that implements OnVerifyListener, giving managed code an IOnVerifyListener
 * for purchase results. The constructor checks the handle against the interface and keeps a global
 * reference to the object's concrete class. OnVerify looks the method ID up on that class the
 * first time it runs and then calls onVerify through JNI. For calls coming from Java, the handler
 * delegate wraps n_OnVerify, which turns the handles into managed peers and forwards the
 * VerifyStatus to the managed implementation. Dispose frees the class reference before the base
 * releases the object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Com.Lansavan.Cheat.Consts;

namespace Com.Lansavan.Cheat.Listener
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnVerifyListener']"
    [Register ("com/lansavan/cheat/listener/OnVerifyListener", DoNotGenerateAcw=true)]
    internal class IOnVerifyListenerInvoker : global::Java.Lang.Object, IOnVerifyListener {
        /// <summary>
        /// Global reference to the wrapped object's own class, not the interface. OnVerify's method
        /// lookup depends on it, so it lives until Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The OnVerifyListener interface class as resolved by _members. Only Validate reads it.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        public static new IOnVerifyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnVerifyListener> (handle, transfer);
        }

        /// <summary>
        /// Called as the base-constructor argument, so a handle that does not implement the
        /// interface throws before any peer state exists. The exception reports the object's real
        /// Java class name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.lansavan.cheat.listener.OnVerifyListener"));
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The class comes back as a local reference tied to the current JNI frame. It is kept as a
        /// new global reference, and the local one is freed straight away.
        /// </summary>
        public IOnVerifyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// One delegate shared by all instances; it is null until first requested.
        /// </summary>
        static Delegate cb_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnVerify with JNINativeWrapper.CreateDelegate the first time it is asked for,
        /// and returns the same delegate after that.
        /// </summary>
        static Delegate GetOnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_Handler ()
        {
            if (cb_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ == null)
                cb_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_);
            return cb_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_;
        }

        /// <summary>
        /// Path for a call made from Java. The receiver and argument handles are only borrowed
        /// (DoNotTransfer), so the caller keeps ownership of them.
        /// </summary>
        static void n_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IOnVerifyListener __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Listener.IOnVerifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Lansavan.Cheat.Consts.VerifyStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVerify (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance; IntPtr.Zero means it has not been resolved yet.
        /// </summary>
        IntPtr id_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnVerifyListener']/method[@name='onVerify' and count(parameter)=1 and parameter[1][@type='com.lansavan.cheat.consts.VerifyStatus']]"
        public unsafe void OnVerify (global::Com.Lansavan.Cheat.Consts.VerifyStatus p0)
        {
            // Resolved once, on the concrete class, with the JNI signature for one VerifyStatus
            // argument and a void return.
            if (id_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ == IntPtr.Zero)
                id_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ = JNIEnv.GetMethodID (class_ref, "onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V");
            JValue* __args = stackalloc JValue [1];
            // Stack-allocated one-slot argument array; a null status becomes a null Java
            // reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_, __args);
        }

        /// <summary>
        /// Maps the Java interface name to this invoker. It is the source for java_class_ref,
        /// JniPeerMembers and ThresholdType.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/lansavan/cheat/listener/OnVerifyListener", typeof (IOnVerifyListenerInvoker));
    }
}
