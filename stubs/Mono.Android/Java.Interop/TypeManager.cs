// Stand-in for Java.Interop's TypeManager: package registrations that map Java type names to
// managed ones for bindings whose packages the runtime cannot derive by itself.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		/// <summary>Nothing here looks Java types up by package, so there is nothing to keep.</summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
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
