// Stand-in for the LansaVan SDK's Java enums in com.lansavan.core.data.consts and
// com.lansavan.core.network (the maker's Java code, not to be had).
using java.lang;

namespace com.lansavan.core.data.consts
{
	public sealed class AccrualType : Enum
	{
		public static readonly AccrualType Earned = new AccrualType ("Earned");
		public static readonly AccrualType Purchased = new AccrualType ("Purchased");

		AccrualType (string name) : base (name) {}

		public static AccrualType [] values () => Values<AccrualType> ();
		public static AccrualType valueOf (string name) => ValueOf<AccrualType> (name);
	}

	public sealed class StartSessionEvent : Enum
	{
		public static readonly StartSessionEvent New = new StartSessionEvent ("New", 0);
		public static readonly StartSessionEvent Resumed = new StartSessionEvent ("Resumed", 1);

		readonly int reasonCode;

		StartSessionEvent (string name, int reasonCode) : base (name)
		{
			this.reasonCode = reasonCode;
		}

		public int getReasonCode () => reasonCode;
		public static StartSessionEvent [] values () => Values<StartSessionEvent> ();
		public static StartSessionEvent valueOf (string name) => ValueOf<StartSessionEvent> (name);
	}

	public sealed class EndSessionEvent : Enum
	{
		public static readonly EndSessionEvent Closed = new EndSessionEvent ("Closed", 0);
		public static readonly EndSessionEvent Suspended = new EndSessionEvent ("Suspended", 1);
		public static readonly EndSessionEvent Terminated = new EndSessionEvent ("Terminated", 2);

		readonly int reasonCode;

		EndSessionEvent (string name, int reasonCode) : base (name)
		{
			this.reasonCode = reasonCode;
		}

		public int getReasonCode () => reasonCode;
		public static EndSessionEvent [] values () => Values<EndSessionEvent> ();
		public static EndSessionEvent valueOf (string name) => ValueOf<EndSessionEvent> (name);
	}

	public sealed class Gender : Enum
	{
		public static readonly Gender Unknown = new Gender ("Unknown", 0);
		public static readonly Gender Male = new Gender ("Male", 1);
		public static readonly Gender Female = new Gender ("Female", 2);

		readonly int reasonCode;

		Gender (string name, int reasonCode) : base (name)
		{
			this.reasonCode = reasonCode;
		}

		public int getReasonCode () => reasonCode;
		public static Gender [] values () => Values<Gender> ();
		public static Gender valueOf (string name) => ValueOf<Gender> (name);
	}
}

namespace com.lansavan.core.network
{
	public sealed class HttpMethod : Enum
	{
		public static readonly HttpMethod GET = new HttpMethod ("GET");
		public static readonly HttpMethod POST = new HttpMethod ("POST");
		public static readonly HttpMethod PUT = new HttpMethod ("PUT");
		public static readonly HttpMethod DELETE = new HttpMethod ("DELETE");
		public static readonly HttpMethod HEAD = new HttpMethod ("HEAD");
		public static readonly HttpMethod OPTIONS = new HttpMethod ("OPTIONS");
		public static readonly HttpMethod PATCH = new HttpMethod ("PATCH");
		public static readonly HttpMethod TRACE = new HttpMethod ("TRACE");
		public static readonly HttpMethod CONNECT = new HttpMethod ("CONNECT");

		HttpMethod (string name) : base (name) {}

		public string getMethodName () => name ();
		public static HttpMethod [] values () => Values<HttpMethod> ();
		public static HttpMethod valueOf (string name) => ValueOf<HttpMethod> (name);
	}
}
