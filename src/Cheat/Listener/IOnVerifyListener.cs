/*
 * Maps the Java interface com/lansavan/cheat/listener/OnVerifyListener, through which a
 * VerifyStatus result is reported.
 */
using System;
using Android.Runtime;

using Com.Lansavan.Cheat.Consts;

namespace Com.Lansavan.Cheat.Listener
{
	[Register ("com/lansavan/cheat/listener/OnVerifyListener", "", "Com.Lansavan.Cheat.Listener.IOnVerifyListenerInvoker")]
	public interface IOnVerifyListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// The connector names the invoker handler that routes Java onVerify calls to managed code.
		/// </summary>
		[Register ("onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V", "GetOnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_Handler:Com.Lansavan.Cheat.Listener.IOnVerifyListenerInvoker, LansaVanBindingsLibrary")]
		void OnVerify (Com.Lansavan.Cheat.Consts.VerifyStatus p0);

	}
}
