/*
 * Wraps the Java InGamePurchaseMetric, an AggregatedMetric built from one purchase's id, type,
 * amount, price and currency, into which other purchase metrics can be merged through addEntry. It
 * also publishes five Java key-name constants as C# constants. Construction turns the strings into
 * JNI local references, creates and binds the Java object through _members in Start, SetHandle,
 * Finish order, and releases the strings afterwards. Of the stored fields, only the purchase id
 * can be read back through this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Ingamepurchase
{
    [Register("com/lansavan/core/data/metrics/aggregated/ingamepurchase/InGamePurchaseMetric", DoNotGenerateAcw = true)]
    public sealed class InGamePurchaseMetric : AggregatedMetric
    {
        /// <summary>
        /// These are C# const values, so they are copied into calling assemblies at compile time;
        /// if a key text changes, those callers have to be rebuilt to see it.
        /// </summary>
        [Register("PURCHASE_AMOUNT_KEY")]
        public const string PurchaseAmountKey = "purchaseAmount";

        [Register("PURCHASE_ID_KEY")]
        public const string PurchaseIdKey = "purchaseId";

        [Register("PURCHASE_PRICE_CURRENCY_KEY")]
        public const string PurchasePriceCurrencyKey = "purchasePriceCurrency";

        [Register("PURCHASE_PRICE_KEY")]
        public const string PurchasePriceKey = "purchasePrice";

        [Register("PURCHASE_TYPE_KEY")]
        public const string PurchaseTypeKey = "purchaseType";

        /// <summary>
        /// JNI class handle from the shared members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base metric class make its Java calls against this class's Java type.
        /// </summary>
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
        internal InGamePurchaseMetric(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The parameters follow the same order as InGamePurchaseData's constructor: id, type,
        /// amount, price, currency.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;IFLjava/lang/String;)V", "")]
        public unsafe InGamePurchaseMetric(string purchaseId, string purchaseType, int purchaseAmount, float purchasePrice, string purchaseCurrency)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;IFLjava/lang/String;)V";

            // A bound peer is not given a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a local reference that the finally block deletes.
            IntPtr nativePurchaseId = JNIEnv.NewString(purchaseId);
            IntPtr nativePurchaseType = JNIEnv.NewString(purchaseType);
            IntPtr nativeCurrency = JNIEnv.NewString(purchaseCurrency);
            try
            {
                // The slots must match "(String, String, I, F, String)" exactly; amount is a jint
                // and price a jfloat.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativePurchaseId);
                args[1] = new JniArgumentValue(nativePurchaseType);
                args[2] = new JniArgumentValue(purchaseAmount);
                args[3] = new JniArgumentValue(purchasePrice);
                args[4] = new JniArgumentValue(nativeCurrency);

                // The handle is set before Finish so the peer already owns the Java object when
                // the constructor call completes.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePurchaseId);
                JNIEnv.DeleteLocalRef(nativePurchaseType);
                JNIEnv.DeleteLocalRef(nativeCurrency);
            }
        }

        public unsafe string PurchaseId
        {
            [Register("getPurchaseId", "()Ljava/lang/String;", "GetGetPurchaseIdHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getPurchaseId.()Ljava/lang/String;", this, null);
                // The id is fetched from Java on every read, and the local reference is released
                // once it has been converted.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("addEntry", "(Lcom/lansavan/core/data/metrics/aggregated/ingamepurchase/InGamePurchaseMetric;)Z", "")]
        public unsafe bool AddEntry(InGamePurchaseMetric metric)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null metric goes to Java as null; the boolean returned is Java's addEntry result.
            args[0] = new JniArgumentValue(metric == null ? IntPtr.Zero : metric.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("addEntry.(Lcom/lansavan/core/data/metrics/aggregated/ingamepurchase/InGamePurchaseMetric;)Z", this, args);
        }

        /// <summary>
        /// Static member table that ties this wrapper to its Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/lansavan/core/data/metrics/aggregated/ingamepurchase/InGamePurchaseMetric", typeof(InGamePurchaseMetric));
    }
}
