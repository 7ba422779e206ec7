/*
 * Wraps the Java CustomEvent metric, which is built from an event name and a CustomEventParams
 * holder and can have other CustomEvent instances merged into it through addEntry. The constructor
 * turns the name into a temporary Java string and passes the params object by its Java handle,
 * then creates and binds the Java object through _members. EventName calls the Java getter on
 * every read and turns the result into a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Events
{
    [Register("com/lansavan/core/data/metrics/aggregated/events/CustomEvent", DoNotGenerateAcw = true)]
    public sealed class CustomEvent : AggregatedMetric
    {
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
        /// Adopts an existing Java reference; transfer states ownership.
        /// </summary>
        internal CustomEvent(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V", "")]
        public unsafe CustomEvent(string name, CustomEventParams @params)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The two-argument signature is shared by Start and Finish so both target the same
            // Java constructor.
            const string signature = "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V";

            // Already bound, so no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The name's local reference lives only until the finally block deletes it.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                // Only the params object's Java handle is passed; a null params becomes a Java
                // null.
                args[1] = new JniArgumentValue(@params == null ? IntPtr.Zero : @params.Handle);

                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        public unsafe string EventName
        {
            [Register("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getEventName.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString release the returned local reference after
                // converting it, so the caller receives a plain .NET string and has nothing to
                // free.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("addEntry", "(Lcom/lansavan/core/data/metrics/aggregated/events/CustomEvent;)Z", "")]
        public unsafe bool AddEntry(CustomEvent metric)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null metric is passed to Java as null; the result is Java's own boolean.
            args[0] = new JniArgumentValue(metric == null ? IntPtr.Zero : metric.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("addEntry.(Lcom/lansavan/core/data/metrics/aggregated/events/CustomEvent;)Z", this, args);
        }

        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/lansavan/core/data/metrics/aggregated/events/CustomEvent", typeof(CustomEvent));
    }
}
