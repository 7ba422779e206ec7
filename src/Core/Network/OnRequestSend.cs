using System;
using Android.Runtime;

namespace Com.Lansavan.Core.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.core.network']/interface[@name='OnRequestSend']"
	[Register ("com/lansavan/core/network/OnRequestSend", "", "Com.Lansavan.Core.Network.IOnRequestSendInvoker")]
	public interface IOnRequestSend : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/interface[@name='OnRequestSend']/method[@name='OnSend' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.network.Response']]"
		[Register ("OnSend", "(Lcom/lansavan/core/network/Response;)V", "GetOnSend_Lcom_lansavan_core_network_Response_Handler:Com.Lansavan.Core.Network.IOnRequestSendInvoker, LansaVanBindingsLibrary")]
		void OnSend (Com.Lansavan.Core.Network.Response p0);

	}
}
