/*
 * Lets C# read a Java enum of HTTP verbs through JNI: its nine constants, the full list, a lookup
 * by name, and each constant's method name string. Every member goes through the shared _members
 * table. That table finds the Java class com/lansavan/core/network/HttpMethod and looks up fields
 * and methods by the name-and-signature strings written in each call. Results arrive as JNI local
 * references whose ownership passes to the returned wrapper or string, so nothing here frees them
 * by hand. Nothing is cached on the managed side: each property get reads the Java static field
 * again.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Lansavan.Core.Network

{
    /// <summary>
    /// DoNotGenerateAcw=true marks the Java class as already existing, so no Java wrapper class is
    /// produced for this type.
    /// </summary>
    [global::Android.Runtime.Register ("com/lansavan/core/network/HttpMethod", DoNotGenerateAcw=true)]
    public sealed class HttpMethod : global::Java.Lang.Enum {
        /// <summary>
        /// The field string joins the Java field name and its JNI type descriptor after a dot. If
        /// either part stops matching the Java enum, the lookup fails when the property is read,
        /// not at build time.
        /// </summary>
        [Register ("CONNECT")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Connect {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("CONNECT.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delete and the properties below differ only in the upper-case Java field name inside the
        /// lookup string, which must match the Java declaration exactly.
        /// </summary>
        [Register ("DELETE")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Delete {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("DELETE.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("GET")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Get {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("GET.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("HEAD")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Head {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("HEAD.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("OPTIONS")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Options {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("OPTIONS.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PATCH")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Patch {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("PATCH.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("POST")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Post {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("POST.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PUT")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Put {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("PUT.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Trace is the last of the nine properties. Values() asks Java for the constants rather
        /// than using these properties, so a Java constant with no property here still appears
        /// there.
        /// </summary>
        [Register ("TRACE")]
        public static global::Com.Lansavan.Core.Network.HttpMethod Trace {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod>(_members.StaticFields.GetObjectValue ("TRACE.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw jclass handle for other code in this assembly; it is owned by _members and must not
        /// be deleted.
        /// </summary>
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

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base type which Java class and managed type
        /// this wrapper binds, for the runtime to compare with the actual type when dispatching
        /// calls.
        /// </summary>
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
        /// Used only to wrap an existing Java constant; being internal, it gives C# callers no way
        /// to create new enum values.
        /// </summary>
        internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls Java getMethodName on this constant and converts the returned Java string to a
        /// managed one; TransferLocalRef frees the local reference.
        /// </summary>
        public unsafe string MethodName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']/method[@name='getMethodName' and count(parameter)=0]"
            [Register ("getMethodName", "()Ljava/lang/String;", "GetGetMethodNameHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMethodName.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/network/HttpMethod;", "")]
        public static unsafe global::Com.Lansavan.Core.Network.HttpMethod ValueOf (string name)
        {
            // The name becomes a new Java string local reference, freed in finally even when
            // valueOf throws. Lookup is case-sensitive, so "get" finds no constant and makes
            // Java's enum valueOf throw rather than return null.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/network/HttpMethod;", __args);
                return global::Java.Lang.Object.GetObject<Com.Lansavan.Core.Network.HttpMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/lansavan/core/network/HttpMethod;", "")]
        public static unsafe global::Com.Lansavan.Core.Network.HttpMethod[] Values ()
        {
            try {
                // Java values() gives all constants in declaration order; GetArray builds a new
                // managed array of wrappers, so changing that array leaves the enum unchanged.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/core/network/HttpMethod;", null);
                return (global::Com.Lansavan.Core.Network.HttpMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Core.Network.HttpMethod));
            } finally {
            }
        }

        /// <summary>
        /// The class name and typeof must stay paired, since every lookup in this file goes through
        /// this object.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/network/HttpMethod", typeof (HttpMethod));
    }
}
