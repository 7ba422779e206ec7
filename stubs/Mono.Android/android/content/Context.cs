// Stand-in for the Java-side android.content.Context, android.content.Intent and android.net.Uri
// (on a device: the framework's). The app's context takes its package name from the entry assembly.
using System.Collections.Generic;
using System.Reflection;

namespace android.content
{
	public class Context
	{
		public static readonly Context App = new Context ((Assembly.GetEntryAssembly ()?.GetName ().Name ?? "app").ToLowerInvariant ());

		readonly string packageName;

		public Context (string packageName)
		{
			this.packageName = packageName;
		}

		public string getPackageName () => packageName;
	}

	public class Intent
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		public Intent () {}

		public Intent (Intent other)
		{
			if (other != null)
				extras = new Dictionary<string, string> (other.extras);
		}

		public Intent putExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public string getStringExtra (string name) => extras.TryGetValue (name, out var v) ? v : null;
	}
}

namespace android.net
{
	public class Uri
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri parse (string text) => new Uri (text);

		public override string ToString () => text;
	}
}
