/*
 * Pins how Java shows through the bindings. Enum Values() lists constant names in a fixed order,
 * and ValueOf throws IllegalArgumentException naming an unknown constant. A constant fetched twice
 * is the same .NET object. .NET dictionaries go into Java maps, and Java lists and maps come back
 * as .NET collections.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Lansavan.Cheat.Consts;
using Com.Lansavan.Core.Data.Consts;
using Com.Lansavan.Core.Data.Metrics;
using Com.Lansavan.Push.Data;
using Java.Lang;
using Xunit;

namespace LansaVanBindingsLibrary.Tests
{
	/// <summary>The rules the bindings rest on: Java enums, one peer per Java object, collections both ways.</summary>
	public class RuntimeTests : StandInTest
	{
		[Fact]
		public void JavaEnumsListTheirConstantsAndRejectUnknownNames ()
		{
			Assert.Equal (new [] { "Earned", "Purchased" }, AccrualType.Values ().Select (v => v.ToString ()));
			Assert.Equal (new [] { "New", "Resumed" }, StartSessionEvent.Values ().Select (v => v.ToString ()));
			Assert.Equal ((0, 1), (StartSessionEvent.New.ReasonCode, StartSessionEvent.Resumed.ReasonCode));
			Assert.Equal (EndSessionEvent.Suspended, EndSessionEvent.ValueOf ("Suspended"));
			Assert.Equal (3, Gender.Values ().Length);

			var e = Assert.Throws<IllegalArgumentException> (() => AccrualType.ValueOf ("bogus"));
			Assert.Contains ("bogus", e.Message);
			Assert.Throws<IllegalArgumentException> (() => TimeStatus.ValueOf ("valid"));
		}

		[Fact]
		public void OneJavaObjectHasOnePeer ()
		{
			// == compares references here, so it passes only because ValueOf and the static field
			// return the same peer.
			Assert.True (VerifyStatus.ValueOf ("Valid") == VerifyStatus.Valid);
			Assert.Same (TimeStatus.Rewind, TimeStatus.Values () [2]);
			Assert.NotSame (VerifyStatus.Valid, VerifyStatus.Invalid);
			Assert.Same (SocialNetwork.Twitter, SocialNetwork.Twitter);
			Assert.Equal ("twitter", SocialNetwork.Twitter.NetworkName);
		}

		[Fact]
		public void MapsAndListsCrossBothWays ()
		{
			var referral = new ReferralMetric (new Dictionary<ReferralProperty, string> {
				[ReferralProperty.RFSource] = "ads", [ReferralProperty.Custom ("utm_x")] = "y",
			});
			// RFSource crosses over under the key utm_source, and a Custom property under the name
			// it was given.
			Assert.Equal (("ads", "y"), (referral.GetParameter ("utm_source").ToString (), referral.GetParameter ("utm_x").ToString ()));

			var data = new Dictionary<string, string> { ["title"] = "Hi", ["actions"] = "[{\"id\":\"a\",\"title\":\"A\"},{\"id\":\"b\",\"title\":\"B\"}]" };
			var message = new PushMessage (data);
			Assert.Equal (data, message.Data);
			// The actions JSON string in the data map is parsed into one item per array element,
			// each printing as its title.
			Assert.Equal (new [] { "A", "B" }, message.Actions.Select (b => b.ToString ()));
			Assert.Same (message.Actions [1], message.Actions [1]);
			Assert.Equal (new [] { MetricConsts.RealPayment }, MetricConsts.FastSendMetrics);
		}
	}
}
