using System;
using Android.Runtime;

namespace Com.Lansavan.Core.Utils
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.core.utils']/interface[@name='OnGetUdid']"
	[Register ("com/lansavan/core/utils/OnGetUdid", "", "Com.Lansavan.Core.Utils.IOnGetUdidInvoker")]
	public interface IOnGetUdid : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils']/interface[@name='OnGetUdid']/method[@name='onGet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGet", "(Ljava/lang/String;)V", "GetOnGet_Ljava_lang_String_Handler:Com.Lansavan.Core.Utils.IOnGetUdidInvoker, LansaVanBindingsLibrary")]
		void OnGet (string p0);

	}
}
