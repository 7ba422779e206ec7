/*
 * Tests the metric bindings. Built-in simple and aggregated metrics keep the values given to them
 * and write JSON, which Json parses again with System.Text.Json so fields can be indexed and cast.
 * Aggregated metrics merge an entry only when its key matches their own. ScoreMetric is an
 * app-side subclass, and it shows that Java code calls the managed overrides.
 */
using System.Linq;
using System.Text.Json.Nodes;
using Com.Lansavan.Core.Data.Metrics;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Currencyaccrual;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Events;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Ingamepurchase;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Realpayment;
using Com.Lansavan.Core.Data.Metrics.Simple;
using Java.Lang;
using Org.Json;
using Xunit;

namespace LansaVanBindingsLibrary.Tests
{
	/// <summary>An app's own metric, as an app would write one.</summary>
	public class ScoreMetric : Metric
	{
		public ScoreMetric (string name) : base ("Score", "sm")
		{
			// The test later reads this value back as MetricName ("high").
			Name = name;
		}

		/// <summary>
		/// The constructor passes "sm" to the base, yet the test expects IsFastSend to be true, and
		/// that depends on the code this override returns.
		/// </summary>
		public override string MetricCode => "rp";

		/// <summary>
		/// The JSON is built from a literal string, so the test can compare ToString output
		/// character for character.
		/// </summary>
		public override JSONObject ToJSON () => new JSONObject ("{\"score\":\"" + MetricName + "\"}");
	}

	public class MetricTests : StandInTest
	{
		static JsonNode Json (Metric metric) => JsonNode.Parse (metric.ToJSON ().ToString ());

		[Fact]
		public void MetricsKeepTheirValuesAndBuildTheirJson ()
		{
			var alive = new AliveMetric ();
			// Parameters are Java objects: Integer wraps the int, and the string goes through
			// Java.Lang.Object's implicit conversion from string.
			alive.AddParameter ("level", new Integer (3));
			alive.AddParameter ("hero", "Ayla");

			Assert.Equal (3, ((Integer) alive.GetParameter ("level")).IntValue ());
			Assert.Equal ("Ayla", alive.GetParameter ("hero").ToString ());
			Assert.Null (alive.GetParameter ("missing"));
			Assert.Equal (MetricConsts.UserEngagement, alive.MetricCode);
			Assert.False (alive.IsFastSend);
			var json = Json (alive);
			// Each parameter becomes a top-level field beside name and code; a UserEngagement
			// metric writes "ue" as its code.
			Assert.Equal ((alive.MetricName, "ue", 3, "Ayla"), ((string) json ["name"], (string) json ["code"], (int) json ["level"], (string) json ["hero"]));
			Assert.True ((long) json ["timestamp"] > 0);

			var data = new CurrencyAccrualData (2.5f);
			// One Increment leaves Amount at 2.5 and raises Count to 2.
			data.Increment ();
			Assert.Equal ((2.5f, 2), (data.Amount, data.Count));

			var purchase = new InGamePurchaseData ("sword", "weapon", 1, 9.5f, "gold");
			purchase.AddRecordParameter ("shop", new Integer (7));
			Assert.Equal (("sword", "weapon", 1, 9.5f, "gold"), (purchase.PurchaseId, purchase.PurchaseType, purchase.PurchaseAmount, purchase.PurchasePrice, purchase.PurchasePriceCurrency));
			Assert.Equal (7, ((Integer) purchase.RecordParameters ["shop"]).IntValue ());

			var payment = new RealPaymentData ("order-1", 0.99f, "EUR");
			payment.AddRecordParameter ("store", "play");
			Assert.Equal (("order-1", 0.99f, "EUR"), (payment.PaymentId, payment.InAppPrice, payment.InAppCurrencyISOCode));
			Assert.Equal ("play", payment.RecordParameters ["store"].ToString ());
			Assert.True (payment.Timestamp > 0);
		}

		[Fact]
		public void AggregatedMetricsTakeEntriesOfTheirKeyOnly ()
		{
			var parameters = new CustomEventParams ();
			parameters.PutInteger ("score", 10);
			parameters.PutDouble ("ratio", 0.5);
			parameters.PutString ("map", "north");
			var win = new CustomEvent ("win", parameters);

			// AddEntry merges only an event with the same name. The second "win" raises the single
			// entry's count to 2, and "lose" is refused.
			Assert.True (win.AddEntry (new CustomEvent ("win", parameters)));
			Assert.False (win.AddEntry (new CustomEvent ("lose", parameters)));
			var entry = Json (win) ["entries"].AsArray ().Single ();
			Assert.Equal ((2, 10, 0.5, "north"), ((int) entry ["count"], (int) entry ["params"] ["score"], (double) entry ["params"] ["ratio"], (string) entry ["params"] ["map"]));
			Assert.Equal ("win", win.EventName);

			var gold = new CurrencyAccrualMetric (5, "gold");
			Assert.True (gold.AddEntry (new CurrencyAccrualMetric (5, "gold")));
			Assert.True (gold.AddEntry (new CurrencyAccrualMetric (8, "gold")));
			Assert.False (gold.AddEntry (new CurrencyAccrualMetric (5, "gems")));
			// Trace: gold 5, then gold 5, then gold 8 gives entries (5, count 2) and (8, count 1).
			// The gems metric is refused, so it adds nothing.
			Assert.Equal (new [] { (5.0, 2), (8.0, 1) }, Json (gold) ["entries"].AsArray ().Select (e => ((double) e ["amount"], (int) e ["count"])));

			var sword = new InGamePurchaseMetric ("sword", "weapon", 1, 10, "gold");
			Assert.True (sword.AddEntry (new InGamePurchaseMetric ("sword", "weapon", 2, 10, "gold")));
			Assert.False (sword.AddEntry (new InGamePurchaseMetric ("shield", "armor", 1, 10, "gold")));
			// Count 2 here is the number of merged purchases, not the summed amount 1 + 2 = 3.
			Assert.Equal ((2, "sword"), ((int) Json (sword) ["count"], sword.PurchaseId));

			var pack = new RealPaymentMetric ("gem pack", "order-1", 0.99f, "USD");
			// Payments merge by product name even when their order ids differ.
			Assert.True (pack.AddEntry (new RealPaymentMetric ("gem pack", "order-2", 0.99f, "USD")));
			Assert.False (pack.AddEntry (new RealPaymentMetric ("coin pack", "order-3", 1.99f, "USD")));
			Assert.True (pack.IsFastSend);
			Assert.Contains (MetricConsts.RealPayment, MetricConsts.FastSendMetrics);
		}

		[Fact]
		public void JavaReachesTheOverridesOfAnAppsMetric ()
		{
			var metric = new ScoreMetric ("high");

			// isFastSend is Java code: it asks the metric for its code and gets the override's.
			Assert.True (metric.IsFastSend);
			Assert.Equal ("high", metric.MetricName);
			Assert.Equal ("{\"score\":\"high\"}", metric.ToJSON ().ToString ());
		}
	}
}
