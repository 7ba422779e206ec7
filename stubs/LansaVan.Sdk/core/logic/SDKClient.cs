// Stand-in for the LansaVan SDK's com.lansavan.core.logic.SDKClient and people.People (the maker's
// Java code, not to be had): the process-wide analytics client that builds, buffers and sends metrics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using android.content;
using com.lansavan.core.data.consts;
using com.lansavan.core.data.metrics;
using com.lansavan.core.data.metrics.aggregated;
using com.lansavan.core.data.metrics.aggregated.currencyaccrual;
using com.lansavan.core.data.metrics.aggregated.events;
using com.lansavan.core.data.metrics.aggregated.ingamepurchase;
using com.lansavan.core.data.metrics.aggregated.progression.@params;
using com.lansavan.core.data.metrics.aggregated.realpayment;
using com.lansavan.core.logic.people;
using com.lansavan.core.network;
using java.lang;
using Java.Interop;
using LansaVan.Sdk;

namespace com.lansavan.core.logic
{
	public abstract class SDKClient
	{
		public static readonly string TAG = "SDKClient";

		/// <summary>Install UUIDs the device keeps, by package name.</summary>
		static readonly Dictionary<string, string> installs = new Dictionary<string, string> ();
		static SDKClient instance = new Client ();

		Context context;
		string applicationKey, secretKey, uuid, userId, previousUserId, session;
		bool initialized, firstLaunch, hadSession, tracking = true;
		int currentLevel;
		long sessionStart;
		readonly List<Metric> buffer = new List<Metric> ();
		readonly Dictionary<string, long> progressions = new Dictionary<string, long> ();

		sealed class Client : SDKClient {}

		public static SDKClient getInstance () => instance;

		/// <summary>A fresh client and device storage, for tests.</summary>
		internal static void reset ()
		{
			lock (installs)
				installs.Clear ();
			instance = new Client ();
		}

		public void initialize (Context context, string applicationKey, string secretKey)
		{
			if (string.IsNullOrEmpty (applicationKey) || string.IsNullOrEmpty (secretKey))
				throw new IllegalArgumentException ("Application key and secret key must not be empty");
			var package = (context ?? throw new NullPointerException ("context is null")).getPackageName ();
			this.context = context;
			this.applicationKey = applicationKey;
			this.secretKey = secretKey;
			lock (installs) {
				firstLaunch = !installs.TryGetValue (package, out uuid);
				if (firstLaunch)
					installs [package] = uuid = Guid.NewGuid ().ToString ();
			}
			initialized = true;
		}

		void RequireInitialized ()
		{
			if (!initialized)
				throw new IllegalStateException ("SDKClient is not initialized: call initialize first");
		}

		public bool isInitialized () => initialized;
		public bool isFirstLaunch () => firstLaunch;
		public Context getContext () => context;
		public string getApplicationKey () => applicationKey;
		public string getSecretKey () => secretKey;
		public string getUUID () => uuid;
		public string getUserUdid () => userId ?? uuid;
		public People getActivePlayer () => new People (getUserUdid (), currentLevel);
		internal string sessionId () => session;

		public void setTrackingAvailability (bool trackingAvailability) => tracking = trackingAvailability;

		public void setUserId (string userId)
		{
			RequireInitialized ();
			this.userId = userId;
		}

		public void replaceUserId (string prevUserId, string userId)
		{
			RequireInitialized ();
			previousUserId = prevUserId;
			this.userId = userId;
		}

		public void startSession ()
		{
			RequireInitialized ();
			var reason = hadSession ? StartSessionEvent.Resumed : StartSessionEvent.New;
			hadSession = true;
			session = Guid.NewGuid ().ToString ();
			sessionStart = Metric.Now ();
			addMetric (Build ("SessionStart", MetricConsts.SessionStart, ("reason", reason.getReasonCode ())));
		}

		/// <summary>Queues the session's length; without a started session there is nothing to end.</summary>
		public void endSession ()
		{
			RequireInitialized ();
			if (session == null)
				return;
			addMetric (Build ("GameSession", MetricConsts.GameSession, ("length", (Metric.Now () - sessionStart) / 1000),
				("reason", EndSessionEvent.Closed.getReasonCode ())));
			session = null;
		}

		public void customEvent (string eventName, CustomEventParams @params)
		{
			RequireInitialized ();
			addMetric (new CustomEvent (eventName, @params));
		}

		public void currencyAccrual (int amount, string currencyName, AccrualType accrualType)
		{
			RequireInitialized ();
			var metric = new CurrencyAccrualMetric (amount, currencyName);
			metric.addParameter ("accrualType", accrualType?.name ());
			addMetric (metric);
		}

		public void inGamePurchase (string purchaseId, string purchaseType, int purchaseAmount, int purchasePrice, string purchaseCurrency)
		{
			RequireInitialized ();
			addMetric (new InGamePurchaseMetric (purchaseId, purchaseType, purchaseAmount, purchasePrice, purchaseCurrency));
		}

		/// <summary>A purchase paid with game resources: the resources spent are the record's parameters.</summary>
		public void inGamePurchase (string purchaseId, string purchaseType, int purchaseAmount, IDictionary resources)
		{
			RequireInitialized ();
			var metric = new InGamePurchaseMetric (purchaseId, purchaseType, purchaseAmount, 0, null);
			foreach (DictionaryEntry e in resources)
				metric.first.addRecordParameter ((string) e.Key, e.Value);
			addMetric (metric);
		}

		public void realPayment (string paymentId, float inAppPrice, string inAppName, string inAppCurrencyISOCode)
		{
			RequireInitialized ();
			addMetric (new RealPaymentMetric (inAppName, paymentId, inAppPrice, inAppCurrencyISOCode));
		}

		public void levelUp (int level, IDictionary resources)
		{
			RequireInitialized ();
			currentLevel = level;
			addMetric (Build ("UserInfo", MetricConsts.UserInfo, ("level", level), ("resources", resources)));
		}

		public void setCurrentLevel (int currentLevel)
		{
			RequireInitialized ();
			this.currentLevel = currentLevel;
			addMetric (Build ("UserInfo", MetricConsts.UserInfo, ("level", currentLevel)));
		}

		public void tutorialCompleted (int tutorialStep)
		{
			RequireInitialized ();
			addMetric (Build ("Tutorial", MetricConsts.Tutorial, ("step", tutorialStep)));
		}

		public void socialNetworkConnect (SocialNetwork socialNetwork)
		{
			RequireInitialized ();
			addMetric (Build ("SocialConnect", MetricConsts.SocialConnect, ("network", socialNetwork.getNetworkName ())));
		}

		public void socialNetworkPost (SocialNetwork socialNetwork, string reason)
		{
			RequireInitialized ();
			addMetric (Build ("SocialPost", MetricConsts.SocialPost, ("network", socialNetwork.getNetworkName ()), ("reason", reason)));
		}

		public void referrer (IDictionary utmData)
		{
			RequireInitialized ();
			addMetric (new ReferralMetric (utmData));
		}

		public void startProgressionEvent (string eventId, ProgressionEventParams @params)
		{
			RequireInitialized ();
			progressions [eventId] = Metric.Now ();
		}

		/// <summary>Queues the event's duration in milliseconds; an end without a start queues nothing.</summary>
		public void endProgressionEvent (string eventId, ProgressionEventParams @params)
		{
			RequireInitialized ();
			if (!progressions.Remove (eventId, out var start))
				return;
			addMetric (Build ("ProgressionEvent", MetricConsts.ProgressionEvent, ("eventId", eventId), ("duration", Metric.Now () - start)));
		}

		static Metric Build (string name, string code, params (string key, object value) [] parameters)
		{
			var metric = new Metric (name, code);
			foreach (var (key, value) in parameters)
				metric.addParameter (key, value);
			return metric;
		}

		/// <summary>
		/// Sends a fast-send metric at once; buffers any other, merging an aggregated metric into a
		/// buffered one of its class when that one takes it. Calls on the metric go through the
		/// runtime, so an app's overrides run.
		/// </summary>
		public void addMetric (Metric metric)
		{
			RequireInitialized ();
			if (!tracking)
				return;
			Jvm.Call (metric, "putSessionId", "()V");
			if ((bool) Jvm.Call (metric, "isFastSend", "()Z")) {
				Send (new [] { metric });
				return;
			}
			if (metric is AggregatedMetric) {
				var addEntry = "(L" + Jvm.JniName (metric.GetType ()) + ";)Z";
				foreach (var buffered in buffer.Where (b => b.GetType () == metric.GetType ()))
					if ((bool) Jvm.Call (buffered, "addEntry", addEntry, metric))
						return;
			}
			buffer.Add (metric);
		}

		public void addToEventQueue (object runnable) => Jvm.Call (runnable, "run", "()V");

		public void sendBufferedEvents ()
		{
			RequireInitialized ();
			if (buffer.Count == 0)
				return;
			var metrics = buffer.ToArray ();
			buffer.Clear ();
			Send (metrics);
		}

		/// <summary>Moves the metrics the push module recorded into the buffer.</summary>
		public void obtainPushMetrics ()
		{
			RequireInitialized ();
			foreach (var metric in com.lansavan.push.LansaVanPushManager.takeMetrics ())
				addMetric (metric);
		}

		void Send (IEnumerable<Metric> metrics)
		{
			var body = "[" + string.Join (",", metrics.Select (m => Jvm.Call (m, "toJSON", "()Lorg/json/JSONObject;").ToString ())) + "]";
			var request = new Request (AnalyticsServer.Url, Encoding.UTF8.GetBytes (body));
			request.addParameter (RequestParams.ID, applicationKey);
			request.addParameter (RequestParams.UID, uuid);
			request.addParameter (RequestParams.CUID, userId);
			request.addParameter (RequestParams.PREV_CUID, previousUserId);
			previousUserId = null;
			AnalyticsServer.Receive (request);
		}
	}
}

namespace com.lansavan.core.logic.people
{
	public class People
	{
		readonly string userId;
		readonly int level;

		public People (string userId, int level)
		{
			this.userId = userId;
			this.level = level;
		}

		public override string ToString () => $"People{{userId={userId}, level={level}}}";
	}
}
