/*
 * Wraps the Java Request class so C# can build a request from a URL with optional POST bytes, read
 * its URL, full URL, HTTP method and plain or zipped post data, set signing and redirect flags,
 * and add or copy parameters. Each public member forwards to the Java method named in its Register
 * attribute through the shared _members table. Each virtual member also has a static n_ function
 * and a handler getter, through which Java reaches a managed subclass's override, with arguments
 * converted to managed values and results back to JNI local references. Byte arrays cross as
 * copies, with explicit copy-back where Java or an override may change them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Lansavan.Core.Network

{
    /// <summary>
    /// Not sealed: C# subclasses may override the virtual members below, and Java calls reach those
    /// overrides through the n_ functions.
    /// </summary>
    [global::Android.Runtime.Register ("com/lansavan/core/network/Request", DoNotGenerateAcw=true)]
    public class Request : global::Java.Lang.Object {
        /// <summary>
        /// Reads the Java static TAG field anew on each get; GetString returns a managed copy and
        /// frees the local reference.
        /// </summary>
        [Register ("TAG")]
        public static string Tag {
            get {
                return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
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
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java Request that already exists; protected so subclasses can forward it.
        /// </summary>
        protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each cb_ field caches the delegate its handler getter builds the first time the runtime
        /// asks; null means not yet built.
        /// </summary>
        static Delegate cb_getFullUrl;
        static Delegate cb_getHttpMethod;
        static Delegate cb_isWaitRedirect;
        static Delegate cb_isNeedSigned;
        static Delegate cb_setNeedSigned_Z;
        static Delegate cb_getUrl;
        static Delegate cb_addParameter_Ljava_lang_String_Ljava_lang_Object_;
        static Delegate cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_;
        static Delegate cb_getPostData;
        static Delegate cb_getZippedPostData;
        static Delegate cb_setNeedRedirect_Z;
        static Delegate cb_setPostData_arrayB;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/constructor[@name='Request' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Request (string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already nonzero when the runtime builds this object around a Java instance
            // that exists, as when Java created the object first; then a second Java object must
            // not be made.
            if (Handle != IntPtr.Zero)
                return;

            // The URL becomes a Java string local reference, freed in finally whether or not
            // construction throws.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                // StartCreateInstance uses GetType(), so for a managed subclass it allocates an
                // object of that subclass's Java class. SetHandle binds the object to this
                // wrapper, and FinishCreateInstance runs the Java Request(String) constructor on
                // it. The order matters: the Java constructor may call back into overrides, which
                // need the handle already set.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/constructor[@name='Request' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
        [Register (".ctor", "(Ljava/lang/String;[B)V", "")]
        public unsafe Request (string url, byte[] postData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_url = JNIEnv.NewString (url);
            // NewArray copies the managed bytes into a new Java byte[]; a null postData gives a
            // null reference and skips the copy-back and delete below.
            IntPtr native_postData = JNIEnv.NewArray (postData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_postData);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Copies the Java array back so in-place changes made by the Java constructor
                // reach the caller: if it set byte 0 of {1, 2, 3} to 0, the caller's array reads
                // {0, 2, 3}. Java-side changes after this point are not copied.
                if (postData != null) {
                    JNIEnv.CopyArray (native_postData, postData);
                    JNIEnv.DeleteLocalRef (native_postData);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate the runtime registers for getFullUrl, so a Java call reaches a
        /// managed override of FullUrl.
        /// </summary>
        static Delegate GetGetFullUrlHandler ()
        {
            if (cb_getFullUrl == null)
                cb_getFullUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFullUrl);
            return cb_getFullUrl;
        }

        /// <summary>
        /// NewString makes a new local reference that Java takes over as the return value.
        /// </summary>
        static IntPtr n_GetFullUrl (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.FullUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// The managed side builds nothing; it only converts the string Java returns, and a null
        /// Java string gives null.
        /// </summary>
        public virtual unsafe string FullUrl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getFullUrl' and count(parameter)=0]"
            [Register ("getFullUrl", "()Ljava/lang/String;", "GetGetFullUrlHandler")]
            get {
                try {
                    // For a plain Request the call is virtual. For a managed subclass, Request's
                    // Java method is called non-virtually, so base.FullUrl inside an override
                    // reaches Java instead of looping back into the override.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFullUrl.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        static Delegate GetGetHttpMethodHandler ()
        {
            if (cb_getHttpMethod == null)
                cb_getHttpMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpMethod);
            return cb_getHttpMethod;
        }

        static IntPtr n_GetHttpMethod (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the constant's Java object.
            return JNIEnv.ToLocalJniHandle (__this.HttpMethod);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Lansavan.Core.Network.HttpMethod HttpMethod {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getHttpMethod' and count(parameter)=0]"
            [Register ("getHttpMethod", "()Lcom/lansavan/core/network/HttpMethod;", "GetGetHttpMethodHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHttpMethod.()Lcom/lansavan/core/network/HttpMethod;", this, null);
                    // The returned enum constant is wrapped as HttpMethod, which takes over the
                    // local reference through TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        static Delegate GetIsWaitRedirectHandler ()
        {
            if (cb_isWaitRedirect == null)
                cb_isWaitRedirect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWaitRedirect);
            return cb_isWaitRedirect;
        }

        /// <summary>
        /// Booleans cross JNI as plain values, so nothing needs freeing or converting on return.
        /// </summary>
        static bool n_IsWaitRedirect (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsWaitRedirect;
        }
#pragma warning restore 0169

        /// <summary>
        /// No setter is bound on this property; the related Java setter bound here is
        /// SetNeedRedirect, whose parameter is named isWaitRedirect.
        /// </summary>
        public virtual unsafe bool IsWaitRedirect {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='isWaitRedirect' and count(parameter)=0]"
            [Register ("isWaitRedirect", "()Z", "GetIsWaitRedirectHandler")]
            get {
                try {
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWaitRedirect.()Z", this, null);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        static Delegate GetIsNeedSignedHandler ()
        {
            if (cb_isNeedSigned == null)
                cb_isNeedSigned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNeedSigned);
            return cb_isNeedSigned;
        }

        static bool n_IsNeedSigned (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NeedSigned;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java's isNeedSigned and setNeedSigned form this one property, and each accessor has its
        /// own n_ function and handler getter.
        /// </summary>
        public virtual unsafe bool NeedSigned {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='isNeedSigned' and count(parameter)=0]"
            [Register ("isNeedSigned", "()Z", "GetIsNeedSignedHandler")]
            get {
                try {
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNeedSigned.()Z", this, null);
                } finally {
                }
            }

#pragma warning disable 0169
            // Register on the set accessor names setNeedSigned, so Java calls to that method reach
            // an overriding setter through n_SetNeedSigned_Z.
            [Register ("setNeedSigned", "(Z)V", "GetSetNeedSigned_ZHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setNeedSigned.(Z)V", this, __args);
                } finally {
                }
            }
        }

        static Delegate GetSetNeedSigned_ZHandler ()
        {
            if (cb_setNeedSigned_Z == null)
                cb_setNeedSigned_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedSigned_Z);
            return cb_setNeedSigned_Z;
        }

        static void n_SetNeedSigned_Z (IntPtr jnienv, IntPtr native__this, bool needSigned)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property dispatches to the managed override, if there is one.
            __this.NeedSigned = needSigned;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetGetUrlHandler ()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
            return cb_getUrl;
        }

        static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Url);
        }
#pragma warning restore 0169

        /// <summary>
        /// getUrl's result is converted to a managed string and its local reference freed; a null
        /// Java string gives null.
        /// </summary>
        public virtual unsafe string Url {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getUrl' and count(parameter)=0]"
            [Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate through which Java calls to addParameter reach a managed override
        /// of AddParameter.
        /// </summary>
        static Delegate GetAddParameter_Ljava_lang_String_Ljava_lang_Object_Handler ()
        {
            if (cb_addParameter_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_addParameter_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParameter_Ljava_lang_String_Ljava_lang_Object_);
            return cb_addParameter_Ljava_lang_String_Ljava_lang_Object_;
        }

        static void n_AddParameter_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Key and value are read with DoNotTransfer because Java still owns both references.
            string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.AddParameter (key, value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='addParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [Register ("addParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddParameter_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddParameter (string key, global::Java.Lang.Object value)
        {
            // Only the key needs a new local reference; the value already has a handle, or goes to
            // Java as null. A C# int such as 5 reaches this method as a Java Integer through
            // Java.Lang.Object's implicit conversion.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addParameter.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            } finally {
                // Freed even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

#pragma warning disable 0169
        static Delegate GetCopyParametersFromRequest_Lcom_lansavan_core_network_Request_Handler ()
        {
            if (cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_ == null)
                cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyParametersFromRequest_Lcom_lansavan_core_network_Request_);
            return cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_;
        }

        static void n_CopyParametersFromRequest_Lcom_lansavan_core_network_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Lansavan.Core.Network.Request request = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (native_request, JniHandleOwnership.DoNotTransfer);
            __this.CopyParametersFromRequest (request);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='copyParametersFromRequest' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.network.Request']]"
        [Register ("copyParametersFromRequest", "(Lcom/lansavan/core/network/Request;)V", "GetCopyParametersFromRequest_Lcom_lansavan_core_network_Request_Handler")]
        public virtual unsafe void CopyParametersFromRequest (global::Com.Lansavan.Core.Network.Request request)
        {
            // The source request is passed by its handle, with nothing copied on the managed side;
            // a null request is passed to Java as null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("copyParametersFromRequest.(Lcom/lansavan/core/network/Request;)V", this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetGetPostDataHandler ()
        {
            if (cb_getPostData == null)
                cb_getPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostData);
            return cb_getPostData;
        }

        static IntPtr n_GetPostData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed result into a new Java byte[] that Java receives as the
            // return value.
            return JNIEnv.NewArray (__this.GetPostData ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getPostData' and count(parameter)=0]"
        [Register ("getPostData", "()[B", "GetGetPostDataHandler")]
        public virtual unsafe byte[] GetPostData ()
        {
            try {
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPostData.()[B", this, null);
                // GetArray copies the Java byte[] into a new managed array and frees the local
                // reference, so writing to the result does not change the request; use SetPostData
                // for that.
                return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetGetZippedPostDataHandler ()
        {
            if (cb_getZippedPostData == null)
                cb_getZippedPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZippedPostData);
            return cb_getZippedPostData;
        }

        static IntPtr n_GetZippedPostData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetZippedPostData ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getZippedPostData' and count(parameter)=0]"
        [Register ("getZippedPostData", "()[B", "GetGetZippedPostDataHandler")]
        public virtual unsafe byte[] GetZippedPostData ()
        {
            // The managed side does no compression; it only copies the bytes Java returns into a
            // fresh array on each call.
            try {
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getZippedPostData.()[B", this, null);
                return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetSetNeedRedirect_ZHandler ()
        {
            if (cb_setNeedRedirect_Z == null)
                cb_setNeedRedirect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedRedirect_Z);
            return cb_setNeedRedirect_Z;
        }

        static void n_SetNeedRedirect_Z (IntPtr jnienv, IntPtr native__this, bool isWaitRedirect)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override with the JNI boolean already converted.
            __this.SetNeedRedirect (isWaitRedirect);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='setNeedRedirect' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setNeedRedirect", "(Z)V", "GetSetNeedRedirect_ZHandler")]
        public virtual unsafe void SetNeedRedirect (bool isWaitRedirect)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (isWaitRedirect);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setNeedRedirect.(Z)V", this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetSetPostData_arrayBHandler ()
        {
            if (cb_setPostData_arrayB == null)
                cb_setPostData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPostData_arrayB);
            return cb_setPostData_arrayB;
        }

        static void n_SetPostData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_postData)
        {
            global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a managed one for the override, then copied back so
            // in-place edits reach the Java caller. For example, an override that zeroes byte 0 of
            // {7, 8} leaves the Java array as {0, 8}.
            byte[] postData = (byte[]) JNIEnv.GetArray (native_postData, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetPostData (postData);
            if (postData != null)
                JNIEnv.CopyArray (postData, native_postData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='setPostData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setPostData", "([B)V", "GetSetPostData_arrayBHandler")]
        public virtual unsafe void SetPostData (byte[] postData)
        {
            // Copies the bytes into a new Java array for the call, then in finally copies them
            // back and frees the reference; a null postData is sent as a Java null, with nothing
            // to copy or free.
            IntPtr native_postData = JNIEnv.NewArray (postData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_postData);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPostData.([B)V", this, __args);
            } finally {
                if (postData != null) {
                    JNIEnv.CopyArray (native_postData, postData);
                    JNIEnv.DeleteLocalRef (native_postData);
                }
            }
        }

        /// <summary>
        /// Every call in this class resolves through this object, so its class name must match the
        /// Java class exactly or the first use fails.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/network/Request", typeof (Request));
    }
}
