/*
 * Wraps a Java CurrencyAccrualData object so .NET code can create one from an amount, read back
 * its amount, count and timestamp, and call its increment method. Every member goes through the
 * static _members table, which ties the Java class name to this type and finds each Java method by
 * its name and JNI signature. The public constructor creates a new Java object and binds it to
 * this peer, while the internal constructor adopts a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Currencyaccrual
{
    [Register("com/lansavan/core/data/metrics/aggregated/currencyaccrual/CurrencyAccrualData", DoNotGenerateAcw = true)]
    public sealed class CurrencyAccrualData : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// JNI handle of the Java class, taken from the shared _members table rather than looked up
        /// again.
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
        /// Adopts an existing Java object; transfer states whether this peer takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        internal CurrencyAccrualData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(F)V", "")]
        public unsafe CurrencyAccrualData(float amount)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this peer is already bound to a Java object, so creating a
            // second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(amount);

            // The signature "(F)V" selects the Java constructor that takes one float. Start and
            // Finish get the same signature and arguments, and SetHandle runs between them with
            // TransferLocalRef so the peer owns the new reference before construction completes.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(F)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(F)V", this, args);
        }

        public unsafe float Amount
        {
            [Register("getAmount", "()F", "GetGetAmountHandler")]
            get
            {
                // Each read calls into Java; no value is cached on the .NET side, so a read after
                // Increment reflects the Java object's current state.
                return _members.InstanceMethods.InvokeAbstractSingleMethod("getAmount.()F", this, null);
            }
        }

        public unsafe int Count
        {
            [Register("getCount", "()I", "GetGetCountHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt32Method("getCount.()I", this, null);
            }
        }

        public unsafe long Timestamp
        {
            [Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt64Method("getTimestamp.()J", this, null);
            }
        }

        [Register("increment", "()V", "")]
        public unsafe void Increment()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("increment.()V", this, null);
        }

        /// <summary>
        /// Sole static table for this class: every constructor, getter and method above resolves
        /// its Java call through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/lansavan/core/data/metrics/aggregated/currencyaccrual/CurrencyAccrualData", typeof(CurrencyAccrualData));
    }
}
