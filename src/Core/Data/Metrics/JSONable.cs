using System;
using Android.Runtime;

namespace Com.Lansavan.Core.Data.Metrics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.core.data.metrics']/interface[@name='JSONable']"
	[Register ("com/lansavan/core/data/metrics/JSONable", "", "Com.Lansavan.Core.Data.Metrics.IJSONableInvoker")]
	public interface IJSONable : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics']/interface[@name='JSONable']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler:Com.Lansavan.Core.Data.Metrics.IJSONableInvoker, LansaVanBindingsLibrary")]
		Org.Json.JSONObject ToJSON ();

	}
}
