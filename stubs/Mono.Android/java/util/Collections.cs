// Stand-in for the Java-side java.util.Map/HashMap and List/ArrayList.
namespace java.util
{
	public interface Map : System.Collections.IDictionary
	{
	}

	/// <summary>
	/// Unlike Java's HashMap, a null key throws here.
	/// </summary>
	public class HashMap : System.Collections.Generic.Dictionary<object, object>, Map
	{
		public HashMap () {}

		public HashMap (System.Collections.Generic.IDictionary<object, object> other) : base (other) {}
	}

	public interface List : System.Collections.IList
	{
	}

	public class ArrayList : System.Collections.Generic.List<object>, List
	{
	}
}
