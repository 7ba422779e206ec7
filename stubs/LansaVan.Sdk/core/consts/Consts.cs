// Stand-in for the LansaVan SDK's constant classes in com.lansavan.core.data.consts (the maker's
// Java code, not to be had).
namespace com.lansavan.core.data.consts
{
	public class SocialNetwork
	{
		public static readonly SocialNetwork Evernote = new SocialNetwork ("evernote");
		public static readonly SocialNetwork Facebook = new SocialNetwork ("facebook");
		public static readonly SocialNetwork GoogleMail = new SocialNetwork ("googlemail");
		public static readonly SocialNetwork GooglePlus = new SocialNetwork ("googleplus");
		public static readonly SocialNetwork LinkedIn = new SocialNetwork ("linkedin");
		public static readonly SocialNetwork Pinterest = new SocialNetwork ("pinterest");
		public static readonly SocialNetwork Qzone = new SocialNetwork ("qzone");
		public static readonly SocialNetwork Reddit = new SocialNetwork ("reddit");
		public static readonly SocialNetwork Renren = new SocialNetwork ("renren");
		public static readonly SocialNetwork Tumblr = new SocialNetwork ("tumblr");
		public static readonly SocialNetwork Twitter = new SocialNetwork ("twitter");
		public static readonly SocialNetwork Viber = new SocialNetwork ("viber");
		public static readonly SocialNetwork Vk = new SocialNetwork ("vk");
		public static readonly SocialNetwork WhatsApp = new SocialNetwork ("whatsapp");

		readonly string networkName;

		protected SocialNetwork (string networkName)
		{
			this.networkName = networkName;
		}

		public virtual string getNetworkName () => networkName;

		public static SocialNetwork Custom (string networkName) => new SocialNetwork (networkName);
	}

	public class ReferralProperty
	{
		public static readonly ReferralProperty RFCampaign = new ReferralProperty ("utm_campaign");
		public static readonly ReferralProperty RFContent = new ReferralProperty ("utm_content");
		public static readonly ReferralProperty RFMedium = new ReferralProperty ("utm_medium");
		public static readonly ReferralProperty RFReferral = new ReferralProperty ("utm_referral");
		public static readonly ReferralProperty RFSource = new ReferralProperty ("utm_source");
		public static readonly ReferralProperty RFTerm = new ReferralProperty ("utm_term");

		readonly string propertyName;

		protected ReferralProperty (string propertyName)
		{
			this.propertyName = propertyName;
		}

		public virtual string getPropertyName () => propertyName;

		public static ReferralProperty Custom (string networkName) => new ReferralProperty (networkName);
	}

	public class RequestParams
	{
		public const string CUID = "cuid", F = "f", ID = "id", PREV = "prev", PREV_CUID = "pcuid", SECRET = "s", UID = "uid";

		public RequestParams () {}
	}

	public class SdkError
	{
		readonly int code;
		readonly string message;

		public SdkError (int code, string message)
		{
			this.code = code;
			this.message = message;
		}

		public virtual int getErrorCode () => code;
		public virtual string getMessage () => message;
	}

	public class TutorialState
	{
		public const int Finish = -2, Skipped = 0, Start = -1;

		public TutorialState () {}
	}
}
