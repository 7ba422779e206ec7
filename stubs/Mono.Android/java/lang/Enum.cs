// Stand-in for the Java-side java.lang.Enum: constants are the public static fields of their class,
// in declaration order; valueOf of an unknown name is an IllegalArgumentException.
using System;
using System.Linq;
using System.Reflection;

namespace java.lang
{
	public abstract class Enum
	{
		readonly string constantName;

		protected Enum (string name)
		{
			constantName = name;
		}

		public string name () => constantName;

		public override string ToString () => constantName;

		protected static T [] Values<T> () where T : Enum
		{
			return typeof (T).GetFields (BindingFlags.Public | BindingFlags.Static)
				.Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).ToArray ();
		}

		protected static T ValueOf<T> (string name) where T : Enum
		{
			if (name == null)
				throw new NullPointerException ("Name is null");
			return Values<T> ().FirstOrDefault (v => v.constantName == name)
				?? throw new IllegalArgumentException ($"No enum constant {typeof (T).FullName}.{name}");
		}
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) {}
	}
}
