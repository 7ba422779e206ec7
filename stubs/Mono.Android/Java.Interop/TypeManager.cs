// Stand-in for Java.Interop's TypeManager: package registrations that map Java type names to
// managed ones for bindings whose packages the runtime cannot derive by itself.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<(string [] packages, Converter<string, Type> [] lookups)> registered = new List<(string [], Converter<string, Type> [])> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registered)
				registered.Add ((packages, lookups));
		}

		/// <summary>Mappings are "java/type:Managed.Type, Assembly" entries.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}
