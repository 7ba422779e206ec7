/*
 * Wraps the Java CustomEventParams, a key-value holder that is filled through one typed put method
 * per value kind and then passed to the CustomEvent constructor. Each put method turns the key,
 * and for strings the value as well, into JNI local references. It packs them with the value into
 * a two-slot stack array ordered like the Java signature, invokes the Java method, and deletes the
 * local references in a finally block. The class has no fields of its own, so all the entries live
 * in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Events
{
    [Register("com/lansavan/core/data/metrics/aggregated/events/CustomEventParams", DoNotGenerateAcw = true)]
    public sealed class CustomEventParams : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// JNI class handle from the shared members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java reference; transfer states who owns it.
        /// </summary>
        internal CustomEventParams(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CustomEventParams()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer that is already bound keeps its Java object instead of creating another.
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument constructor needs no argument array, so null is passed to both Start
            // and Finish.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("putDouble", "(Ljava/lang/String;D)V", "")]
        public unsafe void PutDouble(string key, double value)
        {
            // The key is created before the try block and deleted in finally, so it is released
            // whether or not the Java call throws.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                // The value goes in as a jdouble, matching the D in the signature; the slot type
                // has to agree with the signature because Java reads the slot as that type.
                args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("putDouble.(Ljava/lang/String;D)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("putFloat", "(Ljava/lang/String;F)V", "")]
        public unsafe void PutFloat(string key, float value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                // Passed as a jfloat to match F; a C# float is the same 32-bit size, so the value
                // goes through unchanged.
                args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("putFloat.(Ljava/lang/String;F)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("putInteger", "(Ljava/lang/String;I)V", "")]
        public unsafe void PutInteger(string key, int value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                // Java's int is 32 bits like C# int, so any value, including int.MinValue, reaches
                // putInteger unchanged.
                args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("putInteger.(Ljava/lang/String;I)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("putLong", "(Ljava/lang/String;J)V", "")]
        public unsafe void PutLong(string key, long value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                // Sent as a 64-bit jlong to match J; for example, 9000000000 would not fit in
                // putInteger but passes here unchanged.
                args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("putLong.(Ljava/lang/String;J)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void PutString(string key, string value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            // Both the key and the value become Java strings, since putString takes two String
            // parameters.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeAbstractVoidMethod("putString.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Both local references are released here, key first and then value, after the
                // call returns or throws.
                JNIEnv.DeleteLocalRef(nativeKey);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Static member table that maps every put method here to the Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/lansavan/core/data/metrics/aggregated/events/CustomEventParams", typeof(CustomEventParams));
    }
}
