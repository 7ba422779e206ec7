// Stand-in for Mono.Android's JNIEnv: strings, arrays, references, object creation for ACWs and
// the calls that invokers make, all against the in-process runtime (Jvm).
using System;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string text) => Jvm.NewLocal (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Jvm.Get (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (value);
			return s;
		}

		public static void DeleteLocalRef (IntPtr handle) => Jvm.Delete (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.Delete (handle);
		/// <summary>
		/// Global and local references are one kind of handle here; neither expires when a call
		/// returns, as JNI local references do, so each handle lives until it is deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewLocal (Jvm.Get (handle));

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewLocal (Jvm.Get (value.Handle));

		public static IntPtr NewArray (byte [] array) => Jvm.NewLocal (array?.Clone ());

		/// <summary>A copy of a Java array; elements of a bound element type become their peers.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Jvm.Get (array_ptr);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (array_ptr);
			if (source == null)
				return null;
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (Jvm.FromJava (source.GetValue (i), element_type), i);
			return result;
		}

		public static void CopyArray (IntPtr src, Array dest) => Array.Copy ((Array) Jvm.Get (src), dest, dest.Length);
		public static void CopyArray (Array src, IntPtr dest) => Array.Copy (src, (Array) Jvm.Get (dest), src.Length);

		/// <summary>Allocates the Java object of an ACW named by its [Register] name.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature) => Jvm.Allocate (jniClassName);

		public static void FinishCreateInstance (IntPtr instance, string signature) => Jvm.Construct (instance, signature, null);

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Jvm.NewLocal (Jvm.ClassObject (Jvm.JniName (Jvm.Get (jobject).GetType ())));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.IsInstanceOf (Jvm.Get (obj), (Jvm.JavaClass) Jvm.Get (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.JniName (Jvm.Get (jobject).GetType ()).Replace ('/', '.');

		/// <summary>
		/// The class is ignored and nothing is looked up until the call runs.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Jvm.NewLocal (new Jvm.MethodId { Name = name, Signature = signature });
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Jvm.Call (Jvm.Get (jobject), (Jvm.MethodId) Jvm.Get (jmethod), (JniArgumentValue*) parms);
		}
	}
}
