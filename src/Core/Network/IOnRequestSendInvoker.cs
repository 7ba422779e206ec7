/*
 * Lets C# call OnSend on a Java object that implements the OnRequestSend interface, and lets Java
 * reach OnSend on a managed implementation. For C#-to-Java calls, the constructor checks the
 * handle and keeps a global reference to the object's concrete Java class. OnSend then looks up
 * the method ID on that class once and calls it through JNI. For Java-to-C# calls, the runtime
 * asks the handler getter for a delegate to the static n_ function, which turns JNI arguments into
 * managed objects and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Lansavan.Core.Network

{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.network']/interface[@name='OnRequestSend']"
    [Register ("com/lansavan/core/network/OnRequestSend", DoNotGenerateAcw=true)]
    internal class IOnRequestSendInvoker : global::Java.Lang.Object, IOnRequestSend {
        /// <summary>
        /// Global reference to the wrapped object's own Java class, not the interface; created in
        /// the constructor and deleted in Dispose.
        /// </summary>
        IntPtr class_ref;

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

        public static new IOnRequestSend GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnRequestSend> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle, so an object not implementing
        /// OnRequestSend is rejected with an InvalidCastException that names its actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.lansavan.core.network.OnRequestSend"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete lets a second Dispose skip it, since the guard then sees
            // IntPtr.Zero.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IOnRequestSendInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame, so it is promoted to a global one and the local is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_OnSend_Lcom_lansavan_core_network_Response_;
#pragma warning disable 0169
        static Delegate GetOnSend_Lcom_lansavan_core_network_Response_Handler ()
        {
            // Built on first request and kept in a static, so all calls from Java share one
            // delegate.
            if (cb_OnSend_Lcom_lansavan_core_network_Response_ == null)
                cb_OnSend_Lcom_lansavan_core_network_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSend_Lcom_lansavan_core_network_Response_);
            return cb_OnSend_Lcom_lansavan_core_network_Response_;
        }

        static void n_OnSend_Lcom_lansavan_core_network_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer because both references belong to the Java caller's frame and must not
            // be freed by the wrappers.
            IOnRequestSend __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.IOnRequestSend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Lansavan.Core.Network.Response p0 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Response> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSend (p0);
        }
#pragma warning restore 0169

        IntPtr id_OnSend_Lcom_lansavan_core_network_Response_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/interface[@name='OnRequestSend']/method[@name='OnSend' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.network.Response']]"
        public unsafe void OnSend (global::Com.Lansavan.Core.Network.Response p0)
        {
            // The method ID is cached per invoker on the first call, with zero meaning not yet
            // looked up; class_ref keeps the class loaded so the ID stays valid.
            if (id_OnSend_Lcom_lansavan_core_network_Response_ == IntPtr.Zero)
                id_OnSend_Lcom_lansavan_core_network_Response_ = JNIEnv.GetMethodID (class_ref, "OnSend", "(Lcom/lansavan/core/network/Response;)V");
            JValue* __args = stackalloc JValue [1];
            // A null Response reaches Java as a null reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_OnSend_Lcom_lansavan_core_network_Response_, __args);
        }

        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/lansavan/core/network/OnRequestSend", typeof (IOnRequestSendInvoker));
    }
}
