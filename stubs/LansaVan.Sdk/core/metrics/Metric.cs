// Stand-in for the LansaVan SDK's com.lansavan.core.data.metrics classes Metric, MetricConsts,
// ReferralMetric and simple.AliveMetric (the maker's Java code, not to be had).
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using com.lansavan.core.data.consts;
using com.lansavan.core.logic;
using Java.Interop;
using org.json;

namespace com.lansavan.core.data.metrics
{
	public class MetricConsts
	{
		public const string Cheater = "ch", CurrencyAccrual = "ca", CustomEvent = "ce", GameSession = "gs", InGamePurchase = "ip",
			ProgressionEvent = "pe", PushOpened = "po", PushReceived = "pr", RealPayment = "rp", Referral = "rf", SessionStart = "ss",
			SocialConnect = "sc", SocialPost = "sp", Tutorial = "tr", UserEngagement = "ue", UserInfo = "ui";

		/// <summary>Codes of the metrics that are sent at once instead of being buffered.</summary>
		public static string [] fastSendMetrics = { RealPayment };

		public MetricConsts () {}
	}

	public class Metric
	{
		public static readonly string TAG = "Metric";
		public const string IN_PROGRESS_KEY = "inProgress";
		protected const string TIMESTAMP_KEY = "timestamp";

		protected string name;
		protected string code;
		protected long timestamp;
		protected readonly Dictionary<string, object> parameters = new Dictionary<string, object> ();

		public Metric () : this (null, null) {}

		public Metric (string metricName, string metricCode)
		{
			name = metricName;
			code = metricCode;
			timestamp = Now ();
		}

		internal static long Now () => Device.Now.ToUnixTimeMilliseconds ();

		public virtual string getMetricName () => name;
		public virtual string getMetricCode () => code;

		public virtual bool isFastSend ()
		{
			var metricCode = (string) Jvm.Call (this, "getMetricCode", "()Ljava/lang/String;");
			return Array.IndexOf (MetricConsts.fastSendMetrics, metricCode) >= 0;
		}

		public virtual void addParameter (string key, object value) => parameters [key] = value;

		public virtual object getParameter (string key) => parameters.TryGetValue (key, out var value) ? value : null;

		/// <summary>Copies a parameter into the JSON object when the metric has it.</summary>
		protected virtual bool addValueIfConsist (string key, JSONObject @object)
		{
			if (!parameters.TryGetValue (key, out var value))
				return false;
			@object.put (key, value);
			return true;
		}

		public virtual void putSessionId ()
		{
			var sessionId = SDKClient.getInstance ().sessionId ();
			if (sessionId != null)
				addParameter ("sessionId", sessionId);
		}

		public virtual JSONObject toJSON ()
		{
			var json = new JSONObject ().put ("name", name).put ("code", code).put (TIMESTAMP_KEY, timestamp);
			foreach (var key in parameters.Keys)
				addValueIfConsist (key, json);
			return json;
		}
	}

	public sealed class ReferralMetric : Metric
	{
		public ReferralMetric (IDictionary utmData) : base ("Referral", MetricConsts.Referral)
		{
			foreach (DictionaryEntry e in utmData)
				addParameter (((ReferralProperty) e.Key).getPropertyName (), e.Value);
		}
	}
}

namespace com.lansavan.core.data.metrics.simple
{
	/// <summary>A heartbeat that tells the server the app is in use.</summary>
	public class AliveMetric : Metric
	{
		public AliveMetric () : base ("Alive", MetricConsts.UserEngagement) {}
	}
}
