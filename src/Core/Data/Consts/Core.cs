/*
 * Exposes five Java classes to C# as managed wrappers: two Java enums, a class with fixed static
 * instances and a factory, a holder of string key constants, and an error type carrying a code and
 * a message. Each class keeps one static member table bound to its JNI class name, and every field
 * read, method call and constructor goes through that table by a "name.signature" id string.
 * References that come back from Java are local references, and the wrapper or string conversion
 * takes them over. Strings sent to Java are created as local references and deleted in a finally
 * block. Virtual members also carry a handler and a native entry point, so Java can call back into
 * a managed override.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Consts
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']"
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/EndSessionEvent", DoNotGenerateAcw = true)]
    public sealed class EndSessionEvent : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']/field[@name='Closed']"
        [Register("Closed")]
        public static global::Com.Lansavan.Core.Data.Consts.EndSessionEvent Closed
        {
            // Reads the Java static field on every access and caches nothing; the id is the field
            // name followed by its JNI type descriptor, and both must match the Java declaration
            // exactly or the field cannot be found.
            get
            {
                const string __id = "Closed.Lcom/lansavan/core/data/consts/EndSessionEvent;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, so this getter must not delete it as well.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.EndSessionEvent>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']/field[@name='Suspended']"
        [Register("Suspended")]
        public static global::Com.Lansavan.Core.Data.Consts.EndSessionEvent Suspended
        {
            get
            {
                // Same pattern as Closed: one JNI static field read per access, with the returned
                // local reference owned by the resulting wrapper.
                const string __id = "Suspended.Lcom/lansavan/core/data/consts/EndSessionEvent;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.EndSessionEvent>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']/field[@name='Terminated']"
        [Register("Terminated")]
        public static global::Com.Lansavan.Core.Data.Consts.EndSessionEvent Terminated
        {
            get
            {
                // Only the field name changes between the three constants; the descriptor after
                // the dot names this enum's own class, which is the type of every constant.
                const string __id = "Terminated.Lcom/lansavan/core/data/consts/EndSessionEvent;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.EndSessionEvent>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class that _members resolved; ThresholdClass returns the same
        /// handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Overridden so the base Java.Lang.Object resolves field and method ids through this
        /// class's table rather than its own.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base class which Java class and managed type
        /// this binding was built for, and the base class uses them when it has to decide how to
        /// dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Reports the managed type registered in _members, which is EndSessionEvent itself.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer says whether the wrapper takes over the
        /// reference it receives. The constructor is internal, so outside code gets instances only
        /// from the static properties, ValueOf or Values.
        /// </summary>
        internal EndSessionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The single member table for this class, keyed by the JNI class name. Every field read
        /// and method call above and below depends on it, so this name must match the one in the
        /// Register attribute on the class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/lansavan/core/data/consts/EndSessionEvent", typeof(EndSessionEvent));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']/method[@name='getReasonCode' and count(parameter)=0]"
        public unsafe int ReasonCode
        {
            // Calls getReasonCode with signature ()I, which means no arguments and an int result.
            // The call is dispatched on the Java object, so each constant reports whatever its
            // Java implementation returns.
            [Register("getReasonCode", "()I", "GetGetReasonCodeHandler")]
            get
            {
                const string __id = "getReasonCode.()I";
                try
                {
                    return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/EndSessionEvent;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.EndSessionEvent ValueOf(string name)
        {
            // Creates a Java copy of name as a local reference. The finally block releases it, so
            // it is freed even when the Java call throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // The argument buffer lives on the stack only for this one call; valueOf takes
                // exactly one argument, so the buffer holds one value.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // Java enum valueOf matches the exact constant name. For example, "Closed" yields
                // the same constant the Closed property reads, while a name matching no constant
                // makes the Java side throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/EndSessionEvent;", __args);
                // The result arrives as a local reference, and the wrapper takes it over instead
                // of it being deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.EndSessionEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='EndSessionEvent']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/lansavan/core/data/consts/EndSessionEvent;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.EndSessionEvent[] Values()
        {
            try
            {
                // Each call asks Java for a new array of every constant in Java declaration order,
                // which need not match the order of the properties in this class.
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/lansavan/core/data/consts/EndSessionEvent;", null);
                // GetArray turns the Java array into a managed EndSessionEvent array and takes
                // over its local reference, so the cast to the array type holds.
                return (global::Com.Lansavan.Core.Data.Consts.EndSessionEvent[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Lansavan.Core.Data.Consts.EndSessionEvent));
            }
            finally
            {
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']"
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/Gender", DoNotGenerateAcw = true)]
    public sealed class Gender : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']/field[@name='Female']"
        [Register("Female")]
        public static global::Com.Lansavan.Core.Data.Consts.Gender Female
        {
            get
            {
                // Id string for the Java static field Female; its descriptor names the Gender
                // class, not EndSessionEvent, even though the code around it has the same shape.
                const string __id = "Female.Lcom/lansavan/core/data/consts/Gender;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Ownership of the field's local reference passes to the returned wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.Gender>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']/field[@name='Male']"
        [Register("Male")]
        public static global::Com.Lansavan.Core.Data.Consts.Gender Male
        {
            get
            {
                const string __id = "Male.Lcom/lansavan/core/data/consts/Gender;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Each read crosses into Java again; callers that need the value often can keep
                // the returned wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.Gender>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']/field[@name='Unknown']"
        [Register("Unknown")]
        public static global::Com.Lansavan.Core.Data.Consts.Gender Unknown
        {
            get
            {
                const string __id = "Unknown.Lcom/lansavan/core/data/consts/Gender;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Unknown is an ordinary constant of the Java enum here and is read exactly like
                // the other two.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.Gender>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Gender Java class, shared with ThresholdClass below.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Points the base class at Gender's own member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Internal wrapping constructor: Gender values come only from its static properties,
        /// ValueOf or Values, and never from a managed new.
        /// </summary>
        internal Gender(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table bound to the Gender JNI class name; every member of Gender goes through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/lansavan/core/data/consts/Gender", typeof(Gender));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']/method[@name='getReasonCode' and count(parameter)=0]"
        public unsafe int ReasonCode
        {
            [Register("getReasonCode", "()I", "GetGetReasonCodeHandler")]
            get
            {
                const string __id = "getReasonCode.()I";
                try
                {
                    return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/Gender;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.Gender ValueOf(string name)
        {
            // The name string is a local reference that the finally block deletes, whether or not
            // valueOf succeeds.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // Passes the single stack-allocated argument to the static valueOf of Gender; an
                // unmatched name makes the Java side throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/Gender;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.Gender>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='Gender']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/lansavan/core/data/consts/Gender;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.Gender[] Values()
        {
            try
            {
                // Returns a fresh array of all Gender constants on each call, converted into a
                // managed Gender array.
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/lansavan/core/data/consts/Gender;", null);
                return (global::Com.Lansavan.Core.Data.Consts.Gender[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Lansavan.Core.Data.Consts.Gender));
            }
            finally
            {
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']"
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/ReferralProperty", DoNotGenerateAcw = true)]
    public class ReferralProperty : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/field[@name='RFCampaign']"
        [Register("RFCampaign")]
        public static global::Com.Lansavan.Core.Data.Consts.ReferralProperty RFCampaign
        {
            // ReferralProperty derives from Java.Lang.Object rather than Java.Lang.Enum, so these
            // six static properties read fixed instances of an ordinary class, and there is no
            // Values or ValueOf to list or parse them.
            get
            {
                // Descriptor names ReferralProperty, the type of the Java static field RFCampaign.
                const string __id = "RFCampaign.Lcom/lansavan/core/data/consts/ReferralProperty;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/field[@name='RFContent']"
        [Register("RFContent")]
        public static global::Com.Lansavan.Core.Data.Consts.ReferralProperty RFContent
        {
            get
            {
                const string __id = "RFContent.Lcom/lansavan/core/data/consts/ReferralProperty;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Each access makes a new JNI field read and hands the resulting local reference
                // to the wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/field[@name='RFMedium']"
        [Register("RFMedium")]
        public static global::Com.Lansavan.Core.Data.Consts.ReferralProperty RFMedium
        {
            get
            {
                const string __id = "RFMedium.Lcom/lansavan/core/data/consts/ReferralProperty;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/field[@name='RFReferral']"
        [Register("RFReferral")]
        public static global::Com.Lansavan.Core.Data.Consts.ReferralProperty RFReferral
        {
            get
            {
                const string __id = "RFReferral.Lcom/lansavan/core/data/consts/ReferralProperty;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Same field-read pattern; only the field name in the id differs.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/field[@name='RFSource']"
        [Register("RFSource")]
        public static global::Com.Lansavan.Core.Data.Consts.ReferralProperty RFSource
        {
            get
            {
                const string __id = "RFSource.Lcom/lansavan/core/data/consts/ReferralProperty;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Read through the static field table of _members, like the other five instances.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/field[@name='RFTerm']"
        [Register("RFTerm")]
        public static global::Com.Lansavan.Core.Data.Consts.ReferralProperty RFTerm
        {
            get
            {
                const string __id = "RFTerm.Lcom/lansavan/core/data/consts/ReferralProperty;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // The returned wrapper owns the local reference obtained from the field read.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the ReferralProperty Java class, also returned by ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Routes the base class to this class's member table for id lookups.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Protected rather than internal, so managed subclasses can wrap existing Java objects as
        /// well.
        /// </summary>
        protected ReferralProperty(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table for ReferralProperty; its managed type is used as ThresholdType below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/lansavan/core/data/consts/ReferralProperty", typeof(ReferralProperty));

        /// <summary>
        /// Cached delegate that the runtime registers for getPropertyName when a managed subclass
        /// overrides PropertyName; it stays null until the handler is first requested.
        /// </summary>
        static Delegate cb_getPropertyName;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given as the third argument of the Register
        /// attribute on the PropertyName getter, so the two names must stay identical.
        /// </summary>
        static Delegate GetGetPropertyNameHandler() {
            if (cb_getPropertyName == null)
                cb_getPropertyName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyName);
            return cb_getPropertyName;
        }

        /// <summary>
        /// Entry point that Java calls for an overridden getPropertyName. It finds the managed
        /// object for native__this without taking ownership, since that reference belongs to the
        /// calling Java frame, then returns the property as a new Java string.
        /// </summary>
        static IntPtr n_GetPropertyName(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Data.Consts.ReferralProperty __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string goes through the managed PropertyName property, so a C# override decides
            // the value that Java receives.
            return JNIEnv.NewString (__this.PropertyName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/method[@name='getPropertyName' and count(parameter)=0]"
        public virtual unsafe string PropertyName
        {
            // Register ties this getter to Java getPropertyName with signature
            // ()Ljava/lang/String; and names the handler above for the callback direction.
            [Register("getPropertyName", "()Ljava/lang/String;", "GetGetPropertyNameHandler")]
            get
            {
                const string __id = "getPropertyName.()Ljava/lang/String;";
                try
                {
                    // A virtual invocation, so an override in a Java subclass is the one that
                    // runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Converts the returned Java string into a C# string and releases its local
                    // reference.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='ReferralProperty']/method[@name='Custom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("Custom", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/ReferralProperty;", "")]
        public static unsafe global::Com.Lansavan.Core.Data.Consts.ReferralProperty Custom(string networkName)
        {
            // networkName is converted to a Java string local reference, which the finally block
            // deletes after the call.
            IntPtr native_networkName = JNIEnv.NewString(networkName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_networkName);
                // Static factory on the Java class; what the new instance holds is decided in
                // Java, and the result comes back as a local reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod("Custom.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/ReferralProperty;", __args);
                // Wraps the returned object as a ReferralProperty and takes over its reference.
                return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.ReferralProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_networkName);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']"
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/RequestParams", DoNotGenerateAcw = true)]
    public class RequestParams : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='CUID']"
        [Register("CUID")]
        public const string Cuid = @"cuid";


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='F']"
        [Register("F")]
        public const string F = @"f";


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='ID']"
        [Register("ID")]
        public const string Id = @"id";


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='PREV']"
        [Register("PREV")]
        public const string Prev = @"prev";


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='PREV_CUID']"
        [Register("PREV_CUID")]
        public const string PrevCuid = @"pcuid";


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='SECRET']"
        [Register("SECRET")]
        public const string Secret = @"s";


        // Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/field[@name='UID']"
        [Register("UID")]
        public const string Uid = @"uid";

        /// <summary>
        /// The key constants above are C# consts, so reading them never touches JNI, and their
        /// values are copied into calling assemblies at build time: editing one here does not
        /// change callers that are already built.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the base class RequestParams' own member table for id lookups.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wrapping constructor for an existing Java object; protected, so subclasses can use it
        /// too.
        /// </summary>
        protected RequestParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table bound to the RequestParams JNI class; the public constructor below resolves
        /// the Java constructor through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/lansavan/core/data/consts/RequestParams", typeof(RequestParams));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='RequestParams']/constructor[@name='RequestParams' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe RequestParams() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this managed object is already bound to a Java object, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Starts creating a Java object for GetType(), so a managed subclass gets an
                // instance of its own Java type; ()V is the no-argument constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // Binds the new Java reference to this wrapper before construction finishes, so
                // the object is already attached when FinishCreateInstance runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the Java construction with the same signature and no arguments; it has
                // to follow SetHandle.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='SdkError']"
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/SdkError", DoNotGenerateAcw = true)]
    public class SdkError : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the SdkError Java class, the same value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Points the base class at SdkError's own member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java SdkError; protected, so managed subclasses can use it.
        /// </summary>
        protected SdkError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table keyed by the SdkError JNI class name; the constructor, ErrorCode and
        /// Message all depend on it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/lansavan/core/data/consts/SdkError", typeof(SdkError));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='SdkError']/constructor[@name='SdkError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe SdkError(int code, string message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the object is already bound to Java, for example when a Java-side
            // construction reached this managed object first.
            if (Handle != IntPtr.Zero)
                return;

            // message becomes a Java string local reference, and the finally block deletes it
            // after construction, whether or not construction succeeds.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                // Two stack-allocated arguments in the order of the JNI signature
                // (ILjava/lang/String;)V: the int code first, then the message.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(code);
                __args[1] = new JniArgumentValue(native_message);
                // Creation of the Java object for the runtime type starts here, taking the same
                // argument buffer as the finish step.
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;)V", GetType(), __args);
                // Binding the handle first means the managed peer exists before the Java
                // constructor completes.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes construction; the signature and arguments must match those passed to
                // StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Delegate cache for the getErrorCode callback, filled the first time the runtime asks for
        /// the handler.
        /// </summary>
        static Delegate cb_getErrorCode;
#pragma warning disable 0169
        /// <summary>
        /// Located through the handler name in the Register attribute on ErrorCode, so renaming one
        /// without the other breaks overrides.
        /// </summary>
        static Delegate GetGetErrorCodeHandler() {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
            return cb_getErrorCode;
        }

        /// <summary>
        /// Called from Java for an overridden getErrorCode. It gets the managed object without
        /// taking over the caller's reference and returns the int directly, since a primitive needs
        /// no reference conversion.
        /// </summary>
        static int n_GetErrorCode(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Data.Consts.SdkError __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SdkError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorCode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='SdkError']/method[@name='getErrorCode' and count(parameter)=0]"
        public virtual unsafe int ErrorCode
        {
            [Register("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get
            {
                const string __id = "getErrorCode.()I";
                try
                {
                    // Virtual dispatch, so a Java subclass can change the code that is reported.
                    return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getMessage callback, set on first request.
        /// </summary>
        static Delegate cb_getMessage;
#pragma warning disable 0169
        /// <summary>
        /// Runtime lookup of this method goes through the handler name in the Register attribute on
        /// Message.
        /// </summary>
        static Delegate GetGetMessageHandler() {
            if (cb_getMessage == null)
                cb_getMessage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
            return cb_getMessage;
        }

        /// <summary>
        /// Java entry point for an overridden getMessage; the reference to native__this stays with
        /// the Java caller.
        /// </summary>
        static IntPtr n_GetMessage(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lansavan.Core.Data.Consts.SdkError __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SdkError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed Message value as a new Java string that goes back to the Java
            // caller.
            return JNIEnv.NewString (__this.Message);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='SdkError']/method[@name='getMessage' and count(parameter)=0]"
        public virtual unsafe string Message
        {
            // Ties Message to Java getMessage with signature ()Ljava/lang/String; and its callback
            // handler.
            [Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
            get
            {
                const string __id = "getMessage.()Ljava/lang/String;";
                try
                {
                    // Invoked virtually on the Java object; the returned local reference is
                    // converted to a C# string and released on the next line.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

    }
}
