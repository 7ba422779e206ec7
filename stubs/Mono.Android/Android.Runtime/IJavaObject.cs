// Stand-in for Mono.Android's IJavaObject and JniHandleOwnership: a managed peer exposes the JNI
// handle of its Java object; the ownership value says who deletes a handle passed along.
using System;

namespace Android.Runtime
{
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}
