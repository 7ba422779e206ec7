// Stand-in for Mono.Android's Java.Lang.Integer: the peer of a boxed Java int.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (int value) : base (Jvm.NewLocal (value), JniHandleOwnership.TransferLocalRef) {}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int IntValue () => (int) Jvm.Get (Handle);
	}
}
