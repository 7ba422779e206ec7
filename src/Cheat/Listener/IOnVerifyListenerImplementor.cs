/*
 * Adapts a C# EventHandler<VerifyEventArgs> to the Java OnVerifyListener interface: the
 * constructor creates the paired Java object, and each Java onVerify call is raised as
 * Handler(sender, args).
 */
using System;
using Android.Runtime;

using Com.Lansavan.Cheat.Consts;

namespace Com.Lansavan.Cheat.Listener
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat.listener']/class[@name='OnVerifyListenerImplementor']"
	[global::Android.Runtime.Register ("mono/com/lansavan/cheat/listener/OnVerifyListenerImplementor")]
	internal sealed class IOnVerifyListenerImplementor : global::Java.Lang.Object, global::Com.Lansavan.Cheat.Listener.IOnVerifyListener
	{
		object sender;
		public EventHandler<VerifyEventArgs> Handler;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.cheat.listener']/class[@name='OnVerifyListenerImplementor']/constructor[@name='OnVerifyListenerImplementor']"
		public IOnVerifyListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lansavan/cheat/listener/OnVerifyListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java instance started in the base call; the handle is not ready for
			// use before this runs.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnVerify (Com.Lansavan.Cheat.Consts.VerifyStatus p0)
		{
			// Copying to a local keeps the null check and the call on the same delegate, even if
			// Handler changes in between.
			var __h = Handler;
			if (__h != null)
				__h (sender, new VerifyEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached, so calls to OnVerify would do nothing.
		/// </summary>
		internal static bool __IsEmpty (IOnVerifyListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
