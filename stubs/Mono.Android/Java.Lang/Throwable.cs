// Stand-in for Mono.Android's Java.Lang.Throwable and the exception peers the bindings surface:
// a Java exception that reaches C# is thrown as the peer bound to its class or nearest superclass.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IDisposable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		/// <summary>
		/// Mono.Android's Throwable also has public constructors that create a new Java exception;
		/// here only this handle constructor exists.
		/// </summary>
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			if (javaReference != IntPtr.Zero)
				SetHandle (javaReference, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>The Java exception's message.</summary>
		public override string Message => handle == IntPtr.Zero ? base.Message : ((System.Exception) Jvm.Get (handle)).Message;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Jvm.Adopt (this, value, transfer);
		}

		/// <summary>
		/// Unlike Mono.Android's, this Dispose has no virtual Dispose(bool) hook and does not
		/// suppress finalization.
		/// </summary>
		public void Dispose ()
		{
			if (handle != IntPtr.Zero)
				Jvm.Release (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : Exception
	{
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : Exception
	{
		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
