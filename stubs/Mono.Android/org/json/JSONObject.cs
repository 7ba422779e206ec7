// Stand-in for the Java-side org.json.JSONObject, kept as a System.Text.Json node.
using System.Collections;
using System.Text.Json.Nodes;

namespace org.json
{
	public class JSONObject
	{
		readonly JsonObject node;

		public JSONObject ()
		{
			node = new JsonObject ();
		}

		public JSONObject (string json)
		{
			try {
				node = JsonNode.Parse (json).AsObject ();
			} catch (System.Exception e) when (e is System.Text.Json.JsonException || e is System.InvalidOperationException) {
				throw new JSONException (e.Message);
			}
		}

		public JSONObject put (string name, object value)
		{
			// A null value is stored here as a JSON null, while org.json's put removes the key
			// instead.
			node [name] = ToNode (value);
			return this;
		}

		public override string ToString () => node.ToJsonString ();

		internal static JsonNode ToNode (object value)
		{
			switch (value) {
			case null: return null;
			case JSONObject o: return o.node.DeepClone ();
			case JsonNode n: return n.DeepClone ();
			case string s: return JsonValue.Create (s);
			case bool b: return JsonValue.Create (b);
			case int i: return JsonValue.Create (i);
			case long l: return JsonValue.Create (l);
			case float f: return JsonValue.Create (f);
			case double d: return JsonValue.Create (d);
			case IDictionary map:
				var obj = new JsonObject ();
				foreach (DictionaryEntry e in map)
					obj [e.Key.ToString ()] = ToNode (e.Value);
				return obj;
			case IEnumerable items:
				var array = new JsonArray ();
				foreach (var item in items)
					array.Add (ToNode (item));
				return array;
			default: return JsonValue.Create (value.ToString ());
			}
		}
	}

	public class JSONException : java.lang.RuntimeException
	{
		public JSONException (string message) : base (message) {}
	}
}
