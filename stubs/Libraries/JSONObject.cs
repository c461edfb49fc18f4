// Stand-in for the JSONObject parser that the scripts use (own code from the callers, parsing with
// System.Text.Json): str, list, Count, indexers by key and position, GetField. A text that is not
// JSON gives an object whose list is null, as the original does.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

public class JSONObject
{
	public enum Type { NULL, STRING, NUMBER, OBJECT, ARRAY, BOOL }
	public Type type = Type.NULL;
	public string str;
	public double n;
	public bool b;
	public List<JSONObject> list;
	public List<string> keys;

	public JSONObject(string text, int maxDepth = -2, bool storeExcessLevels = false, bool strict = false)
	{
		try
		{
			using JsonDocument doc = JsonDocument.Parse(text ?? string.Empty);
			Fill(doc.RootElement);
		}
		catch (JsonException) { }
	}

	JSONObject(JsonElement e) { Fill(e); }

	void Fill(JsonElement e)
	{
		switch (e.ValueKind)
		{
			case JsonValueKind.String: type = Type.STRING; str = e.GetString(); break;
			case JsonValueKind.Number: type = Type.NUMBER; n = e.GetDouble(); str = e.GetRawText(); break;
			case JsonValueKind.True:
			case JsonValueKind.False: type = Type.BOOL; b = e.GetBoolean(); break;
			case JsonValueKind.Array: type = Type.ARRAY; list = e.EnumerateArray().Select(x => new JSONObject(x)).ToList(); break;
			case JsonValueKind.Object:
				type = Type.OBJECT;
				keys = e.EnumerateObject().Select(p => p.Name).ToList();
				list = e.EnumerateObject().Select(p => new JSONObject(p.Value)).ToList();
				break;
		}
	}

	public int Count => list == null ? -1 : list.Count;
	public JSONObject this[int index] => list != null && index < list.Count ? list[index] : null;
	public JSONObject this[string key] => GetField(key);
	public JSONObject GetField(string key)
	{
		int i = keys == null ? -1 : keys.IndexOf(key);
		return i < 0 ? null : list[i];
	}
}
