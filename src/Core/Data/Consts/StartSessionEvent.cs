using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Consts
{
    /// <summary>
    ///  Describes type of [Application started].
    ///  <para>
    ///  - New - Application started from start.
    ///  - Resumed - Application started from background.
    ///  </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/lansavan/core/data/consts/StartSessionEvent", DoNotGenerateAcw=true)]
    public sealed partial class StartSessionEvent : global::Java.Lang.Enum {
        /// <summary>
        /// The name must match the Java enum class exactly. Every lookup in this file resolves
        /// against it.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/StartSessionEvent", typeof (StartSessionEvent));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }



        new internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The constructor is internal because enum constants come only from Java. The runtime
        /// calls this to wrap them.
        /// </summary>
        internal StartSessionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe int ReasonCode
		{
            [Register ("getReasonCode", "()I", "GetGetReasonCodeHandler")]
			get {
				try {
					// getReasonCode is declared abstract, so the call dispatches to the body of
					// whichever enum constant this object is.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getReasonCode.()I", this, null);
				} finally {
				}
			}
        }

		/// <summary>
		///  Returns the enum constant of this type with the specified name.
		///  The string must match exactly an identifier used to declare an
		///  enum constant in this type.  (Extraneous whitespace characters are 
		///  not permitted.)
		/// </summary>
		/// <param name="name"> the name of the enum constant to be returned. </param>
		/// <returns>  the enum constant with the specified name </returns>
		/// <exception cref="global::Java.Lang.IllegalArgumentException">
		///    if this enum type has no constant with the specified name </exception>
		/// <exception cref="global::Java.Lang.NullPointerException">
		///    if the argument is null 
		/// </exception>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/StartSessionEvent;", "")]
		public static unsafe global::Com.Lansavan.Core.Data.Consts.StartSessionEvent ValueOf(string name)
		{
			// A null name goes to Java as null, which leads to the NullPointerException documented
			// above. A name that matches no constant raises IllegalArgumentException.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/StartSessionEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.StartSessionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is freed whether valueOf succeeds or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		///  Gets a new instance of StartSessionEvent describing new start.
		/// </summary>
		[global::Android.Runtime.Register ("New")]
		public static global::Com.Lansavan.Core.Data.Consts.StartSessionEvent? New {
			get {
				// The field is read from Java on every access. Because Java enum constants are
				// single instances, each read yields the same Java object.
				const string __id = "New.Lcom/lansavan/core/data/consts/StartSessionEvent;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.StartSessionEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
        ///  Returns an array containing the constants of this enum type, in the order they're declared.
        ///  This method may be used to iterate over the constants as follows:
		///
        ///  <c>for(StartSessionEvent c : StartSessionEvent.values()) System.out.println(c);</c>
		/// </summary>
		/// <returns> an array containing the constants of this enum type, in the order they're declared </returns>
		[Register ("values", "()[Lcom/lansavan/core/data/consts/StartSessionEvent;", "")]
		public static unsafe global::Com.Lansavan.Core.Data.Consts.StartSessionEvent[] Values()
		{
			try {
				// Java returns a fresh array each time. GetArray copies it into a managed array
				// and frees the Java local reference.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/core/data/consts/StartSessionEvent;", null);
				return (global::Com.Lansavan.Core.Data.Consts.StartSessionEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Core.Data.Consts.StartSessionEvent));
			} finally {
			}
		}

		/// <summary>
		///  Gets a new instance of StartSessionEvent describing resume from background.
		/// </summary>
		[global::Android.Runtime.Register ("Resumed")]
		public static global::Com.Lansavan.Core.Data.Consts.StartSessionEvent? Resumed {
			get {
				// As with New, the id is the field name plus the JNI signature, and both must
				// match the Java enum.
				const string __id = "Resumed.Lcom/lansavan/core/data/consts/StartSessionEvent;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.StartSessionEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

    }
}
