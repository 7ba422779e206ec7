// Stand-in for the LansaVan SDK's com.lansavan.core.data.metrics.aggregated classes (the maker's
// Java code, not to be had): metrics that merge later ones of the same key into their entries.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.lansavan.core.data.metrics.aggregated.currencyaccrual;
using com.lansavan.core.data.metrics.aggregated.ingamepurchase;
using com.lansavan.core.data.metrics.aggregated.realpayment;
using java.util;
using org.json;

namespace com.lansavan.core.data.metrics.aggregated
{
	public abstract class AggregatedMetric : Metric
	{
		protected AggregatedMetric (string metricName, string metricCode) : base (metricName, metricCode) {}

		protected static JSONObject Record (long timestamp, HashMap recordParameters, params (string key, object value) [] values)
		{
			var json = new JSONObject ();
			foreach (var (key, value) in values)
				json.put (key, value);
			json.put (TIMESTAMP_KEY, timestamp);
			foreach (var e in recordParameters)
				json.put (e.Key.ToString (), e.Value);
			return json;
		}
	}
}

namespace com.lansavan.core.data.metrics.aggregated.progression.@params
{
	public class ProgressionEventParams
	{
		public ProgressionEventParams () {}
	}
}

namespace com.lansavan.core.data.metrics.aggregated.events
{
	/// <summary>Typed values of a custom event, in the order they were put.</summary>
	public sealed class CustomEventParams
	{
		readonly JSONObject values = new JSONObject ();

		public CustomEventParams () {}

		public void putDouble (string key, double value) => values.put (key, value);
		public void putFloat (string key, float value) => values.put (key, value);
		public void putInteger (string key, int value) => values.put (key, value);
		public void putLong (string key, long value) => values.put (key, value);
		public void putString (string key, string value) => values.put (key, value);

		public override string ToString () => values.ToString ();
	}

	/// <summary>Events of one name; repeats with the same parameters are counted.</summary>
	public sealed class CustomEvent : AggregatedMetric
	{
		readonly string eventName;
		readonly List<(string parameters, int count)> entries = new List<(string, int)> ();

		public CustomEvent (string name, CustomEventParams @params) : base ("CustomEvent", MetricConsts.CustomEvent)
		{
			eventName = name;
			entries.Add (((@params ?? new CustomEventParams ()).ToString (), 1));
		}

		public string getEventName () => eventName;

		public bool addEntry (CustomEvent metric)
		{
			if (metric == null || metric.eventName != eventName)
				return false;
			foreach (var (parameters, count) in metric.entries) {
				int i = entries.FindIndex (e => e.parameters == parameters);
				if (i < 0)
					entries.Add ((parameters, count));
				else
					entries [i] = (parameters, entries [i].count + count);
			}
			return true;
		}

		public override JSONObject toJSON ()
		{
			return base.toJSON ().put ("eventName", eventName)
				.put ("entries", entries.Select (e => new JSONObject ().put ("params", new JSONObject (e.parameters)).put ("count", e.count)).ToList ());
		}
	}
}

namespace com.lansavan.core.data.metrics.aggregated.currencyaccrual
{
	public sealed class CurrencyAccrualData
	{
		readonly float amount;
		readonly long timestamp;
		int count = 1;

		public CurrencyAccrualData (float amount)
		{
			this.amount = amount;
			timestamp = Metric.Now ();
		}

		public float getAmount () => amount;
		public int getCount () => count;
		public long getTimestamp () => timestamp;
		public void increment () => count++;
	}

	/// <summary>Accruals of one currency (and accrual type); repeats of an amount are counted.</summary>
	public sealed class CurrencyAccrualMetric : AggregatedMetric
	{
		string currencyName;
		readonly List<CurrencyAccrualData> entries = new List<CurrencyAccrualData> ();

		public CurrencyAccrualMetric () : base ("CurrencyAccrual", MetricConsts.CurrencyAccrual) {}

		public CurrencyAccrualMetric (float amount, string currencyName) : this ()
		{
			this.currencyName = currencyName;
			entries.Add (new CurrencyAccrualData (amount));
		}

		public bool addEntry (CurrencyAccrualMetric metric)
		{
			if (metric == null || metric.currencyName != currencyName || !Equals (metric.getParameter ("accrualType"), getParameter ("accrualType")))
				return false;
			foreach (var data in metric.entries) {
				var same = entries.FirstOrDefault (e => e.getAmount () == data.getAmount ());
				if (same == null) {
					entries.Add (data);
					continue;
				}
				for (int i = 0; i < data.getCount (); i++)
					same.increment ();
			}
			return true;
		}

		public override JSONObject toJSON ()
		{
			return base.toJSON ().put ("currency", currencyName).put ("entries", entries.Select (e => new JSONObject ()
				.put ("amount", e.getAmount ()).put ("count", e.getCount ()).put (TIMESTAMP_KEY, e.getTimestamp ())).ToList ());
		}
	}
}

namespace com.lansavan.core.data.metrics.aggregated.ingamepurchase
{
	public sealed class InGamePurchaseData
	{
		readonly string purchaseId, purchaseType, purchasePriceCurrency;
		readonly int purchaseAmount;
		readonly float purchasePrice;
		readonly long timestamp;
		readonly HashMap recordParameters = new HashMap ();

		public InGamePurchaseData (string purchaseId, string purchaseType, int purchaseAmount, float purchasePrice, string purchasePriceCurrency)
		{
			this.purchaseId = purchaseId;
			this.purchaseType = purchaseType;
			this.purchaseAmount = purchaseAmount;
			this.purchasePrice = purchasePrice;
			this.purchasePriceCurrency = purchasePriceCurrency;
			timestamp = Metric.Now ();
		}

		public string getPurchaseId () => purchaseId;
		public string getPurchaseType () => purchaseType;
		public int getPurchaseAmount () => purchaseAmount;
		public float getPurchasePrice () => purchasePrice;
		public string getPurchasePriceCurrency () => purchasePriceCurrency;
		public long getTimestamp () => timestamp;
		public HashMap getRecordParameters () => new HashMap (recordParameters);
		public void addRecordParameter (string key, object value) => recordParameters [key] = value;
	}

	/// <summary>Purchases of one purchase id, each kept as a record.</summary>
	public sealed class InGamePurchaseMetric : AggregatedMetric
	{
		public const string PURCHASE_AMOUNT_KEY = "purchaseAmount", PURCHASE_ID_KEY = "purchaseId", PURCHASE_PRICE_CURRENCY_KEY = "purchasePriceCurrency",
			PURCHASE_PRICE_KEY = "purchasePrice", PURCHASE_TYPE_KEY = "purchaseType";

		readonly string purchaseId;
		readonly List<InGamePurchaseData> entries = new List<InGamePurchaseData> ();

		public InGamePurchaseMetric (string purchaseId, string purchaseType, int purchaseAmount, float purchasePrice, string purchaseCurrency)
			: base ("InGamePurchase", MetricConsts.InGamePurchase)
		{
			this.purchaseId = purchaseId;
			entries.Add (new InGamePurchaseData (purchaseId, purchaseType, purchaseAmount, purchasePrice, purchaseCurrency));
		}

		internal InGamePurchaseData first => entries [0];

		public string getPurchaseId () => purchaseId;

		public bool addEntry (InGamePurchaseMetric metric)
		{
			if (metric == null || metric.purchaseId != purchaseId)
				return false;
			entries.AddRange (metric.entries);
			return true;
		}

		public override JSONObject toJSON ()
		{
			return base.toJSON ().put (PURCHASE_ID_KEY, purchaseId).put ("count", entries.Count).put ("entries", entries.Select (e => Record (
				e.getTimestamp (), e.getRecordParameters (), (PURCHASE_TYPE_KEY, e.getPurchaseType ()), (PURCHASE_AMOUNT_KEY, e.getPurchaseAmount ()),
				(PURCHASE_PRICE_KEY, e.getPurchasePrice ()), (PURCHASE_PRICE_CURRENCY_KEY, e.getPurchasePriceCurrency ()))).ToList ());
		}
	}
}

namespace com.lansavan.core.data.metrics.aggregated.realpayment
{
	public sealed class RealPaymentData
	{
		readonly string paymentId, inAppCurrencyISOCode;
		readonly float inAppPrice;
		readonly long timestamp;
		readonly HashMap recordParameters = new HashMap ();

		public RealPaymentData (string paymentId, float inAppPrice, string inAppCurrencyISOCode)
		{
			this.paymentId = paymentId;
			this.inAppPrice = inAppPrice;
			this.inAppCurrencyISOCode = inAppCurrencyISOCode;
			timestamp = Metric.Now ();
		}

		public string getPaymentId () => paymentId;
		public float getInAppPrice () => inAppPrice;
		public string getInAppCurrencyISOCode () => inAppCurrencyISOCode;
		public long getTimestamp () => timestamp;
		public HashMap getRecordParameters () => new HashMap (recordParameters);
		public void addRecordParameter (string key, object value) => recordParameters [key] = value;
	}

	/// <summary>Payments for one in-app item name, each kept as a record.</summary>
	public sealed class RealPaymentMetric : AggregatedMetric
	{
		readonly string inAppName;
		readonly List<RealPaymentData> entries = new List<RealPaymentData> ();

		public RealPaymentMetric (string name, string paymentId, float inAppPrice, string inAppCurrencyISOCode)
			: base ("RealPayment", MetricConsts.RealPayment)
		{
			inAppName = name;
			entries.Add (new RealPaymentData (paymentId, inAppPrice, inAppCurrencyISOCode));
		}

		public bool addEntry (RealPaymentMetric metric)
		{
			if (metric == null || metric.inAppName != inAppName)
				return false;
			entries.AddRange (metric.entries);
			return true;
		}

		public override JSONObject toJSON ()
		{
			return base.toJSON ().put ("inAppName", inAppName).put ("count", entries.Count).put ("entries", entries.Select (e => Record (
				e.getTimestamp (), e.getRecordParameters (), ("paymentId", e.getPaymentId ()), ("inAppPrice", e.getInAppPrice ()),
				("inAppCurrencyISOCode", e.getInAppCurrencyISOCode ()))).ToList ());
		}
	}
}
