/*
 * Exposes a Java enum to managed code through JNI. The two constants and the static valueOf and
 * values calls all go through the shared _members table, which is bound to the Java class name.
 * Each member is looked up by an id string made of its Java name and its JNI signature. The handle
 * that comes back is wrapped as a managed AccrualType, or as an array of them.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Lansavan.Core.Data.Consts
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='AccrualType']"
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/AccrualType", DoNotGenerateAcw = true)]
    public sealed partial class AccrualType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Reads the JNI class handle from the shared _members table. ThresholdClass returns the
        /// same handle.
        /// </summary>
        internal static IntPtr class_ref {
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
        /// The runtime calls this to wrap an existing Java object. The transfer value says whether
        /// the new wrapper takes over the given reference.
        /// </summary>
        internal AccrualType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='AccrualType']/field[@name='Earned']"
        [Register ("Earned")]
        public static global::Com.Lansavan.Core.Data.Consts.AccrualType Earned {
            get {
                // The field id is the Java field name and its JNI type signature joined by a dot,
                // for example Earned and Lcom/lansavan/core/data/consts/AccrualType;.
                const string __id = "Earned.Lcom/lansavan/core/data/consts/AccrualType;";
            var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // so no explicit delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.AccrualType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='AccrualType']/field[@name='Purchased']"
        [Register ("Purchased")]
        public static global::Com.Lansavan.Core.Data.Consts.AccrualType Purchased {
            get {
                const string __id = "Purchased.Lcom/lansavan/core/data/consts/AccrualType;";
            var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.AccrualType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='AccrualType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/AccrualType;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.AccrualType ValueOf (string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/AccrualType;";
            // Creates a Java string local reference from name. The finally block releases it
            // whether or not the call throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Calls the static Java valueOf with its single argument packed into a
                // stack-allocated array.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.AccrualType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                            // Releases the string's local reference so that repeated calls do not
                            // fill the JNI local reference table.
                            JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='AccrualType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/lansavan/core/data/consts/AccrualType;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.AccrualType[] Values ()
        {
            const string __id = "values.()[Lcom/lansavan/core/data/consts/AccrualType;";
            try {
                // values takes no arguments, so the argument pointer is null.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray converts the returned Java array into a managed array whose element
                // type is AccrualType, and it takes over the local reference.
                return (global::Com.Lansavan.Core.Data.Consts.AccrualType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Core.Data.Consts.AccrualType));
            } finally {
            }
        }

        /// <summary>
        /// Every member above reads this table, so it must be initialised before any of them is
        /// used, which the static field initialiser ensures.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/AccrualType", typeof (AccrualType));
    }
}
