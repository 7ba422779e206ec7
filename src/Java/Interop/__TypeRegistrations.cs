/*
 * Registers no Java packages or type converters with TypeManager, and provides a lookup that maps
 * a Java type name to a managed Type.
 */
namespace Java.Interop
{
  internal class __TypeRegistrations
  {
    public static void RegisterPackages()
    {
      global::Java.Interop.TypeManager.RegisterPackages(new string[]{  }, new global::System.Converter<string, global::System.Type>[]{  });
    }

    static global::System.Type Lookup(string[] mappings, string javaType)
    {
      var t = global::Java.Interop.TypeManager.LookupTypeMapping(mappings, javaType);
      return t == null ? null : global::System.Type.GetType(t);
    }

  }
}
