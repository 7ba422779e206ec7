/*
 * Maps the Java interface com/lansavan/cheat/listener/OnTimeVerifyListener, through which a
 * TimeStatus result is reported.
 */
using System;
using Android.Runtime;

using Com.Lansavan.Cheat.Consts;

namespace Com.Lansavan.Cheat.Listener
{
	[Register ("com/lansavan/cheat/listener/OnTimeVerifyListener", "", "Com.Lansavan.Cheat.Listener.IOnTimeVerifyListenerInvoker")]
	public interface IOnTimeVerifyListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// The connector names the invoker handler that routes Java onVerify calls to managed
		/// implementations.
		/// </summary>
		[Register ("onVerify", "(Lcom/lansavan/cheat/consts/TimeStatus;)V", "GetOnVerify_Lcom_lansavan_cheat_consts_TimeStatus_Handler:Com.Lansavan.Cheat.Listener.IOnTimeVerifyListenerInvoker, LansaVanBindingsLibrary")]
		void OnVerify (Com.Lansavan.Cheat.Consts.TimeStatus p0);

	}
}
