/*
 * Exposes a Java social-network value type to managed code. The named static getters and Custom
 * each return a wrapper around a Java object, and NetworkName reads that object's name through a
 * virtual Java call. Every Java access in the class goes through the single _members table keyed
 * by the Java class name. The handler pair below lets a managed subclass supply NetworkName when
 * Java code asks for it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Lansavan.Core.Data.Consts
{
    /// <summary>
    ///  A class represents the social networks.
    ///  <para>
    ///  A list of supported social networks:
    ///  Evernote, Facebook, Twitter, LinkedIn, 
    ///  Pinterest, GooglePlus, Qzone, Renren, Tumblr, 
    ///  Vk, Reddit, GoogleMail, Viber, WhatsApp.
    ///  </para>
    ///  <para>
    ///  Also you can use custom social network.
    ///  </para>
    /// </summary>
    [global::Android.Runtime.Register("com/lansavan/core/data/consts/SocialNetwork", DoNotGenerateAcw=true)]
    public partial class SocialNetwork : global::Java.Lang.Object {
        /// <summary>
        /// Holds the JNI class name and the managed type once per class. Every static field read,
        /// static call and instance call below looks up its Java member here by name plus
        /// signature, so a wrong signature string only fails at run time.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/SocialNetwork", typeof (SocialNetwork));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }



        /// <summary>
        /// Raw JNI handle of the Java class that _members resolved.
        /// </summary>
        new internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name this wrapper's Java class and managed type, which
        /// the base class compares with an instance's real type when it chooses how to dispatch
        /// calls.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts a Java object that already exists, and the transfer flag decides whether this
        /// wrapper takes over the passed reference. GetObject uses this constructor when Custom or
        /// a static getter returns a Java instance.
        /// </summary>
        protected SocialNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate, built on the first request and reused afterwards, so the same
        /// delegate is handed out each time.
        /// </summary>
        static Delegate cb_getNetworkName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on NetworkName, so the runtime can route Java calls to a
        /// managed override. CreateDelegate wraps n_GetNetworkName with exception marshalling for
        /// the JNI boundary.
        /// </summary>
        static Delegate GetGetNetworkNameHandler ()
        {
            if (cb_getNetworkName == null)
                cb_getNetworkName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkName);
            return cb_getNetworkName;
        }

        /// <summary>
        /// Entry point called from Java. It finds the managed wrapper for the Java this without
        /// taking ownership of that reference, reads the managed NetworkName and returns a new Java
        /// string reference for Java to consume.
        /// </summary>
        static IntPtr n_GetNetworkName (IntPtr jnienv, IntPtr native__this)
        {
            SocialNetwork __this = global::Java.Lang.Object.GetObject<SocialNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.NetworkName);
        }
#pragma warning restore 0169

		/// <summary>
		///  Gets the name of social network.
        ///
		///  If you want use custom social network you need to create 
		///  name manually.
		///  <para>
		///  Example: <c>network.getNetworkName() + ".homePage";</c>
		///  </para>
        ///
		///  <para>
		///  You can enter arbitrary value.
        ///  Will be capitalized first letters of words in database.
		///  </para>
		/// </summary>
		/// <returns> the name of social network. </returns>
		public virtual unsafe string? NetworkName {
			[Register ("getNetworkName", "()Ljava/lang/String;", "GetGetNetworkNameHandler")]
			get {
				try {
					// Because this is a virtual Java call, an override of getNetworkName is
					// honoured. The returned local reference is turned into a managed string and
					// released through TransferLocalRef.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

        /// <summary>
        ///  Creates a new instance of SocialNetwork with custom name.
        /// </summary>
        /// <param name="networkName"> a name of social network. </param>
        /// <returns> a new instance of SocialNetwork with specified name. </returns>
        [Register ("Custom", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/SocialNetwork;", "")]
        public static unsafe SocialNetwork Custom(string? networkName)
        {
            // The name lives as a JNI local string only for this call and is deleted in finally
            // after Java has used it, even if the call throws.
            IntPtr native_networkName = JNIEnv.NewString (networkName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_networkName);
                // Calls the static Java factory and wraps the returned instance. TransferLocalRef
                // hands the local reference to the wrapper, so nothing is left to delete here.
                global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("Custom.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/SocialNetwork;", __args);
                return global::Java.Lang.Object.GetObject<SocialNetwork> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_networkName);
            }
        }

		/// <summary>
		///  Represents Evernote social network.
		/// </summary>
		[Register ("Evernote")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Evernote {
			// Reads the Java static field on every access. The managed side caches nothing, so
			// each read costs a JNI field lookup plus a wrapper resolution.
			get {
				// The field id is the Java field name, a dot, then its JNI type signature. Both
				// parts must match the Java declaration exactly or the lookup fails.
				const string __id = "Evernote.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			// GetObjectValue returns a local reference to the field's current value.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef passes that reference to GetObject, which releases it after
			// wrapping, so repeated reads do not pile up local references.
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Facebook social network.
		/// </summary>
		[Register ("Facebook")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Facebook {
			get {
				// The part before the dot must equal the Java field name, which the Register
				// attribute on the property also carries.
				const string __id = "Facebook.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents GoogleMail social network.
		/// </summary>
		[Register ("GoogleMail")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? GoogleMail {
			get {
				// Fields are found by string id at run time, so renaming the Java field breaks
				// this getter with no compile-time error.
				const string __id = "GoogleMail.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents GooglePlus social network.
		/// </summary>
		[Register ("GooglePlus")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? GooglePlus {
			get {
				// Keeping the result in a variable avoids repeating the JNI field read when the
				// same network is used several times.
				const string __id = "GooglePlus.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents LinkedIn social network.
		/// </summary>
		[Register ("LinkedIn")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? LinkedIn {
			get {
				const string __id = "LinkedIn.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Pinterest social network.
		/// </summary>
		[Register ("Pinterest")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Pinterest {
			get {
				// Like each named getter, this one is static and touches no instance state; it
				// depends only on _members resolving the Java class.
				const string __id = "Pinterest.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Qzone social network.
		/// </summary>
		[Register ("Qzone")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Qzone {
			get {
				const string __id = "Qzone.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Reddit social network.
		/// </summary>
		[Register ("Reddit")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Reddit {
			get {
				// Only the field name differs from the getters above; the signature after the dot
				// is the same class type for every named network.
				const string __id = "Reddit.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Renren social network.
		/// </summary>
		[Register ("Renren")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Renren {
			get {
				const string __id = "Renren.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Tumblr social network.
		/// </summary>
		[Register ("Tumblr")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Tumblr {
			get {
				// The declared result is nullable because the property returns whatever object
				// GetObject makes of the field's current value.
				const string __id = "Tumblr.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Twitter social network.
		/// </summary>
		[Register ("Twitter")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Twitter {
			get {
				const string __id = "Twitter.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Viber social network.
		/// </summary>
		[Register ("Viber")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Viber {
			get {
				// Each call wraps the current value of the Java field, so a value held earlier is
				// not refreshed by a later read.
				const string __id = "Viber.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents Vk social network.
		/// </summary>
		[Register ("Vk")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? Vk {
			get {
				const string __id = "Vk.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

		/// <summary>
		///  Represents WhatsApp social network.
		/// </summary>
		[Register ("WhatsApp")]
		public static global::Com.Lansavan.Core.Data.Consts.SocialNetwork? WhatsApp {
			get {
				// The id for this getter follows the same name-dot-signature rule as every other
				// named network in this class.
				const string __id = "WhatsApp.Lcom/lansavan/core/data/consts/SocialNetwork;";
		try {
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.SocialNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				
			}
		}

    }
}
