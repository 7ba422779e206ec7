// Stand-in for Mono.Android's Java.IO.ISerializable (java.io.Serializable), and the Java.Util
// namespace the bindings import.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject, IDisposable
	{
	}
}

namespace Java.Util
{
	/// <summary>Present so that the namespace exists, as it does in Mono.Android.</summary>
	internal static class NamespaceMarker
	{
	}
}
