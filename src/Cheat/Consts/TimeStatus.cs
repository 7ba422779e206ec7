/*
 * Exposes the Java enum com/lansavan/cheat/consts/TimeStatus to C# as a sealed Java.Lang.Enum
 * subclass, with its three constants Forward, Rewind and Valid as static properties. Every member
 * goes through the one static _members table: it passes a "name.signature" key, makes the JNI
 * field read or static call, and wraps the returned local reference as a managed peer. No constant
 * is cached on the C# side, so each property read performs a fresh static field lookup through
 * JNI.
 */
using System;
using Android.Runtime;

namespace Com.Lansavan.Cheat.Consts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/consts/TimeStatus", DoNotGenerateAcw = true)]
	public sealed class TimeStatus : global::Java.Lang.Enum
	{
		/// <summary>
		/// Shared by all instances and static members; it holds the Java class and resolves members
		/// by the __id keys below, so each key must match the Java member's name and descriptor
		/// exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/consts/TimeStatus", typeof (TimeStatus));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference, such as one returned by the members below;
		/// transfer tells the base whether the wrapper takes ownership of that reference.
		/// </summary>
		internal TimeStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/cheat/consts/TimeStatus;", "")]
		public static unsafe TimeStatus ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/lansavan/cheat/consts/TimeStatus;";
			// The Java string is a local reference owned here; the finally block deletes it
			// whether valueOf returns or throws, for instance when name matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it once the managed peer is obtained.
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.TimeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lansavan/cheat/consts/TimeStatus;", "")]
		public static unsafe Com.Lansavan.Cheat.Consts.TimeStatus[] Values ()
		{
			const string __id = "values.()[Lcom/lansavan/cheat/consts/TimeStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array on each call; GetArray converts it into a
				// managed TimeStatus[] and takes over the array's local reference.
				return (Com.Lansavan.Cheat.Consts.TimeStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Lansavan.Cheat.Consts.TimeStatus));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/field[@name='Forward']"
		[Register ("Forward")]
		public static global::Com.Lansavan.Cheat.Consts.TimeStatus Forward {
			get {
				const string __id = "Forward.Lcom/lansavan/cheat/consts/TimeStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.TimeStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/field[@name='Rewind']"
		[Register ("Rewind")]
		public static global::Com.Lansavan.Cheat.Consts.TimeStatus Rewind {
			get {
				const string __id = "Rewind.Lcom/lansavan/cheat/consts/TimeStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.TimeStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/field[@name='Valid']"
		[Register ("Valid")]
		public static global::Com.Lansavan.Cheat.Consts.TimeStatus Valid {
			get {
				const string __id = "Valid.Lcom/lansavan/cheat/consts/TimeStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Lansavan.Cheat.Consts.TimeStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
