// Stand-in for Mono.Android's Java.Lang.IRunnable, its invoker and Java.Lang.Runnable (an ACW that
// runs a managed action when Java calls run()).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IDisposable
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_run;
		static Delegate GetRunHandler ()
		{
			return cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}

		public unsafe void Run ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (IntPtr.Zero, "run", "()V"), null);
		}
	}

	[Register ("mono/java/lang/Runnable")]
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		public void Run () => handler ();
	}
}
