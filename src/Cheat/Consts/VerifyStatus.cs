/*
 * Binds the Java enum com/lansavan/cheat/consts/VerifyStatus, giving C# its four constants
 * InternalError, Invalid, ServerError and Valid as static properties plus ValueOf and Values. All
 * of them share the static _members table: a call passes a "name.signature" key to it, JNI
 * performs the Java field read or static method call, and the result is wrapped as a VerifyStatus
 * peer. Values of this type are what IOnVerifyListener.OnVerify receives, and nothing is cached in
 * C#, so every property read goes back to the Java static field.
 */
using System;
using Android.Runtime;

namespace Com.Lansavan.Cheat.Consts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/consts/VerifyStatus", DoNotGenerateAcw = true)]
	public sealed class VerifyStatus : global::Java.Lang.Enum
	{
		/// <summary>
		/// Resolves the Java class and looks up each member by the __id strings below, so a key
		/// that differs from the Java name or descriptor makes that member's call fail at runtime.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/consts/VerifyStatus", typeof (VerifyStatus));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Instances are only built around existing Java references; transfer decides whether the
		/// wrapper owns and later releases the reference.
		/// </summary>
		internal VerifyStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/cheat/consts/VerifyStatus;", "")]
		public static unsafe VerifyStatus ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/lansavan/cheat/consts/VerifyStatus;";
			// The string created here is a local reference; the finally block deletes it even when
			// the Java valueOf throws for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned local reference passes to the wrapper, so it must not
				// be deleted here.
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.VerifyStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lansavan/cheat/consts/VerifyStatus;", "")]
		public static unsafe Com.Lansavan.Cheat.Consts.VerifyStatus[] Values ()
		{
			const string __id = "values.()[Lcom/lansavan/cheat/consts/VerifyStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each call makes a new Java array through values() and converts it into a managed
				// VerifyStatus[], which takes over the local reference.
				return (Com.Lansavan.Cheat.Consts.VerifyStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Lansavan.Cheat.Consts.VerifyStatus));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='InternalError']"
		[Register ("InternalError")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus InternalError {
			get {
				const string __id = "InternalError.Lcom/lansavan/cheat/consts/VerifyStatus;";
			// Reads the Java static field on every access; the local reference it returns passes
			// to the wrapper built on the next line.
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='Invalid']"
		[Register ("Invalid")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus Invalid {
			get {
				const string __id = "Invalid.Lcom/lansavan/cheat/consts/VerifyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='ServerError']"
		[Register ("ServerError")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus ServerError {
			get {
				const string __id = "ServerError.Lcom/lansavan/cheat/consts/VerifyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='Valid']"
		[Register ("Valid")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus Valid {
			get {
				const string __id = "Valid.Lcom/lansavan/cheat/consts/VerifyStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
