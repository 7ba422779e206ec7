// Stand-in for Mono.Android's JNINativeWrapper: on a device it wraps a connector delegate so that a
// managed exception reaches Java; here calls stay in one process, so the delegate is used as is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
