using System;
using System.Collections.Generic;
using Android.Runtime;

using Java.Util;
using Com.Lansavan.Push.Logic.Notification;
using Com.Lansavan.Push.Data;

namespace Com.Lansavan.Push
{
	/// <summary>
	/// The members and registration stand in PushListener.cs; this part adds IDisposable.
	/// </summary>
	public partial interface IPushListener : IJavaObject, IDisposable
	{
	}
}
