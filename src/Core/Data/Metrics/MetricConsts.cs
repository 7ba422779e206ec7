using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/MetricConsts", DoNotGenerateAcw=true)]
	public class MetricConsts : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Age']"
		[Register ("Age")]
		public const string Age = "ag";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='ApplicationInfo']"
		[Register ("ApplicationInfo")]
		public const string ApplicationInfo = "ai";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='ApplicationsList']"
		[Register ("ApplicationsList")]
		public const string ApplicationsList = "al";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='BannerClick']"
		[Register ("BannerClick")]
		public const string BannerClick = "bc";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='BannerShow']"
		[Register ("BannerShow")]
		public const string BannerShow = "bs";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Cheater']"
		[Register ("Cheater")]
		public const string Cheater = "ch";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='CurrencyAccrual']"
		[Register ("CurrencyAccrual")]
		public const string CurrencyAccrual = "ca";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='CustomEvent']"
		[Register ("CustomEvent")]
		public const string CustomEvent = "ce";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='DeviceInfo']"
		[Register ("DeviceInfo")]
		public const string DeviceInfo = "di";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='FacebookInfo']"
		[Register ("FacebookInfo")]
		public const string FacebookInfo = "fb";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='fastSendMetrics']"
		[Register ("fastSendMetrics")]
		public static IList<string> FastSendMetrics {
			// Re-read from the Java static array on every access rather than kept on the managed
			// side. The list may be replaced on the Java side between reads, so callers should not
			// assume two reads give the same instance.
			get {
				return JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("fastSendMetrics.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='GameSession']"
		[Register ("GameSession")]
		public const string GameSession = "gs";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Gender']"
		[Register ("Gender")]
		public const string Gender = "gr";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='InGamePurchase']"
		[Register ("InGamePurchase")]
		public const string InGamePurchase = "ip";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Install']"
		[Register ("Install")]
		public const string Install = "it";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Location']"
		[Register ("Location")]
		public const string Location = "cr";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='People']"
		[Register ("People")]
		public const string People = "pl";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='ProgressionEvent']"
		[Register ("ProgressionEvent")]
		public const string ProgressionEvent = "pe";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='PushOpened']"
		[Register ("PushOpened")]
		public const string PushOpened = "po";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='PushReceived']"
		[Register ("PushReceived")]
		public const string PushReceived = "pr";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='PushToken']"
		[Register ("PushToken")]
		public const string PushToken = "pt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='RealPayment']"
		[Register ("RealPayment")]
		public const string RealPayment = "rp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Referral']"
		[Register ("Referral")]
		public const string Referral = "rf";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='SelfInfo']"
		[Register ("SelfInfo")]
		public const string SelfInfo = "si";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='SessionStart']"
		[Register ("SessionStart")]
		public const string SessionStart = "ss";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='SocialConnect']"
		[Register ("SocialConnect")]
		public const string SocialConnect = "sc";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='SocialPost']"
		[Register ("SocialPost")]
		public const string SocialPost = "sp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='Tutorial']"
		[Register ("Tutorial")]
		public const string Tutorial = "tr";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='UserEngagement']"
		[Register ("UserEngagement")]
		public const string UserEngagement = "ue";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/field[@name='UserInfo']"
		[Register ("UserInfo")]
		public const string UserInfo = "ui";

		/// <summary>
		/// The codes above are C# constants, so their values are compiled into every caller, and
		/// changing one requires rebuilding those callers too. Each value must match the code the
		/// Java side uses for that metric. All codes are currently two lowercase letters and no two
		/// are equal, so a new code must not reuse an existing one. Some codes do not follow the
		/// initials of their name: Location is "cr" and InGamePurchase is "ip". A code therefore
		/// cannot be guessed from the name and has to be copied from the Java field.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookups for this class resolve against its own table, not that of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected MetricConsts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics']/class[@name='MetricConsts']/constructor[@name='MetricConsts' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MetricConsts ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists and only the managed peer is being attached, a
			// second instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle sits between Start and FinishCreateInstance so that the Java constructor
			// can reach this managed peer.
			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// The JNI class name must match the Java path of MetricConsts exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/MetricConsts", typeof (MetricConsts));
	}
}
