// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object. It keeps one
// handle to its Java object, is that object's registered peer, and forwards ToString, Equals and
// GetHashCode to Java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public unsafe class Object : IJavaObject, IDisposable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Jvm.Adopt (this, value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) Jvm.GetPeer (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Jvm.Release (this, handle);
			handle = IntPtr.Zero;
		}

		/// <summary>A java.lang.String, as Java code would pass a string where an Object is taken.</summary>
		public static implicit operator Object (string value)
		{
			// Returns a plain Object peer over the Java string; Mono.Android returns a
			// Java.Lang.String here.
			return value == null ? null : new Object (Jvm.NewLocal (value), JniHandleOwnership.TransferLocalRef);
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Jvm.Get (handle).ToString ();

		public override bool Equals (object obj)
		{
			if (handle == IntPtr.Zero || !(obj is Object other) || other.handle == IntPtr.Zero)
				return ReferenceEquals (this, obj);
			return Jvm.Get (handle).Equals (Jvm.Get (other.handle));
		}

		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : Jvm.Get (handle).GetHashCode ();
	}
}
