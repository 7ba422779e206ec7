/*
 * Wraps the Java InGamePurchaseData record, which holds a purchase id, type, amount, price and
 * price currency given at construction, a timestamp, and a map of extra record parameters. The
 * constructor turns the three strings into JNI local references and fills a five-slot argument
 * array in the order of the Java signature. It then creates and binds the Java object through
 * _members and frees the strings. Each getter calls its Java getter on every read and converts the
 * result. AddRecordParameter adds one entry on the Java side, and RecordParameters exposes the
 * Java HashMap getter as an IDictionary.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Ingamepurchase
{
    [Register("com/lansavan/core/data/metrics/aggregated/ingamepurchase/InGamePurchaseData", DoNotGenerateAcw = true)]
    public sealed class InGamePurchaseData : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// JNI handle of the Java class, read from _members.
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
        internal InGamePurchaseData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;IFLjava/lang/String;)V", "")]
        public unsafe InGamePurchaseData(string purchaseId, string purchaseType, int purchaseAmount, float purchasePrice, string purchasePriceCurrency)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The constructor signature is kept in a constant so that Start and Finish always
            // agree.
            const string signature = "(Ljava/lang/String;Ljava/lang/String;IFLjava/lang/String;)V";

            // A bound peer keeps its Java object; no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Three Java strings are made here; each is a local reference that the finally block
            // deletes.
            IntPtr nativePurchaseId = JNIEnv.NewString(purchaseId);
            IntPtr nativePurchaseType = JNIEnv.NewString(purchaseType);
            IntPtr nativeCurrency = JNIEnv.NewString(purchasePriceCurrency);
            try
            {
                // The slot order must follow (String, String, int, float, String): id, type,
                // amount, price, currency. For example, ("p1", "coin", 3, 0.99f, "X") puts 3 in
                // slot 2 as a jint and 0.99 in slot 3 as a jfloat, and swapping those slots would
                // give Java values of the wrong type.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativePurchaseId);
                args[1] = new JniArgumentValue(nativePurchaseType);
                args[2] = new JniArgumentValue(purchaseAmount);
                args[3] = new JniArgumentValue(purchasePrice);
                args[4] = new JniArgumentValue(nativeCurrency);

                // SetHandle runs between Start and Finish so the peer owns the new reference
                // before construction completes.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // All three strings are deleted here whether the constructor call succeeds or
                // throws.
                JNIEnv.DeleteLocalRef(nativePurchaseId);
                JNIEnv.DeleteLocalRef(nativePurchaseType);
                JNIEnv.DeleteLocalRef(nativeCurrency);
            }
        }

        public unsafe int PurchaseAmount
        {
            [Register("getPurchaseAmount", "()I", "GetGetPurchaseAmountHandler")]
            get
            {
                // The amount is read from Java on each access as a 32-bit int.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getPurchaseAmount.()I", this, null);
            }
        }

        public unsafe string PurchaseId
        {
            [Register("getPurchaseId", "()Ljava/lang/String;", "GetGetPurchaseIdHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getPurchaseId.()Ljava/lang/String;", this, null);
                // GetString converts the result and releases the returned local reference because
                // of TransferLocalRef.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe float PurchasePrice
        {
            [Register("getPurchasePrice", "()F", "GetGetPurchasePriceHandler")]
            get
            {
                // The price comes back as a Java float, with the same precision as the value
                // passed to the constructor.
                return _members.InstanceMethods.InvokeAbstractSingleMethod("getPurchasePrice.()F", this, null);
            }
        }

        public unsafe string PurchasePriceCurrency
        {
            [Register("getPurchasePriceCurrency", "()Ljava/lang/String;", "GetGetPurchasePriceCurrencyHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getPurchasePriceCurrency.()Ljava/lang/String;", this, null);
                // The currency text is converted the same way as the other string getters: it is
                // released after conversion.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string PurchaseType
        {
            [Register("getPurchaseType", "()Ljava/lang/String;", "GetGetPurchaseTypeHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getPurchaseType.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<string, Java.Lang.Object> RecordParameters
        {
            [Register("getRecordParameters", "()Ljava/util/HashMap;", "GetGetRecordParametersHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getRecordParameters.()Ljava/util/HashMap;", this, null);
                // FromJniHandle wraps the returned HashMap reference and takes ownership of it
                // through TransferLocalRef; keys are typed as strings and values as Java objects.
                return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe long Timestamp
        {
            [Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get
            {
                // Timestamp is a Java long (J), read as a 64-bit C# long with no narrowing.
                return _members.InstanceMethods.InvokeAbstractInt64Method("getTimestamp.()J", this, null);
            }
        }

        [Register("addRecordParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void AddRecordParameter(string key, Java.Lang.Object value)
        {
            // The key becomes a temporary Java string, while the value is passed as an existing
            // Java object handle and needs no release.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                // A null value reaches Java as null.
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("addRecordParameter.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Static table through which every getter and method of this record is resolved.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/lansavan/core/data/metrics/aggregated/ingamepurchase/InGamePurchaseData", typeof(InGamePurchaseData));
    }
}
