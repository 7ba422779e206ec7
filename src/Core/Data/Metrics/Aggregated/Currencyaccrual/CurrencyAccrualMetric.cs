/*
 * Wraps the Java CurrencyAccrualMetric, an AggregatedMetric that .NET code can create empty or
 * from an amount and a currency name, and into which other metrics of the same type can be merged
 * through addEntry. Construction goes through the static _members table: StartCreateInstance
 * produces the Java object, SetHandle binds it to this peer, and FinishCreateInstance completes
 * the constructor with the same signature and arguments. String arguments become JNI local
 * references first and are released in a finally block once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Currencyaccrual
{
    [Register("com/lansavan/core/data/metrics/aggregated/currencyaccrual/CurrencyAccrualMetric", DoNotGenerateAcw = true)]
    public sealed class CurrencyAccrualMetric : AggregatedMetric
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this class's own table means the base classes resolve their Java calls against
        /// CurrencyAccrualMetric's Java class.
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
        /// Adopts an existing Java reference; transfer says who owns it afterwards.
        /// </summary>
        internal CurrencyAccrualMetric(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CurrencyAccrualMetric()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when this peer already has one.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(FLjava/lang/String;)V", "")]
        public unsafe CurrencyAccrualMetric(float amount, string currencyName)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Holding the signature in one constant keeps the Start and Finish calls from picking
            // different Java constructors.
            const string signature = "(FLjava/lang/String;)V";

            if (Handle != IntPtr.Zero)
                return;

            // The currency name becomes a Java string local reference. The finally block deletes
            // it even if construction throws, so repeated construction does not fill the limited
            // local reference table.
            IntPtr nativeCurrencyName = JNIEnv.NewString(currencyName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // Slot 0 is a jfloat and slot 1 is the string reference, matching
                // "(FLjava/lang/String;)V" in that order.
                args[0] = new JniArgumentValue(amount);
                args[1] = new JniArgumentValue(nativeCurrencyName);

                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCurrencyName);
            }
        }

        [Register("addEntry", "(Lcom/lansavan/core/data/metrics/aggregated/currencyaccrual/CurrencyAccrualMetric;)Z", "")]
        public unsafe bool AddEntry(CurrencyAccrualMetric metric)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null metric reaches Java as a null reference; the boolean returned is whatever the
            // Java addEntry reports.
            args[0] = new JniArgumentValue(metric == null ? IntPtr.Zero : metric.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("addEntry.(Lcom/lansavan/core/data/metrics/aggregated/currencyaccrual/CurrencyAccrualMetric;)Z", this, args);
        }

        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/lansavan/core/data/metrics/aggregated/currencyaccrual/CurrencyAccrualMetric", typeof(CurrencyAccrualMetric));
    }
}
