// Stand-in for the time server the SDK asks for true time: the machine's own clock.
using System;

namespace LansaVan.Sdk
{
	public static class TimeServer
	{
		public static DateTimeOffset Now () => DateTimeOffset.UtcNow;
	}
}
