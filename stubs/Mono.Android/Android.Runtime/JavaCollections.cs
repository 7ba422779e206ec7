// Stand-in for Mono.Android's JavaDictionary, JavaList and JavaArray: conversions between managed
// collections and Java's HashMap, ArrayList and arrays (the managed side gets a copy).
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public static class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = new java.util.HashMap ();
			foreach (var e in dictionary)
				map [Jvm.ToJava (e.Key)] = Jvm.ToJava (e.Value);
			return Jvm.NewLocal (map);
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = (System.Collections.IDictionary) Jvm.Get (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (handle);
			if (map == null)
				return null;
			var result = new Dictionary<K, V> ();
			foreach (System.Collections.DictionaryEntry e in map)
				result [(K) Jvm.FromJava (e.Key, typeof (K))] = (V) Jvm.FromJava (e.Value, typeof (V));
			return result;
		}
	}

	public static class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> list)
		{
			if (list == null)
				return IntPtr.Zero;
			var array = new java.util.ArrayList ();
			foreach (var item in list)
				array.Add (Jvm.ToJava (item));
			return Jvm.NewLocal (array);
		}

		/// <summary>
		/// Mono.Android's JavaList&lt;T&gt; wraps the Java list, so writes reach Java; this
		/// List&lt;T&gt; copy does not, and changes to it are not seen by the Java side.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaArray<T>.FromJniHandle (handle, transfer);
		}
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (System.Collections.IEnumerable) Jvm.Get (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (handle);
			if (items == null)
				return null;
			var result = new List<T> ();
			foreach (var item in items)
				result.Add ((T) Jvm.FromJava (item, typeof (T)));
			return result;
		}
	}
}
