// Stand-in for Easy Save 2 (own code from the callers): values kept as JSON files under the data
// folder, one file a key.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class ES2
{
	static string PathOf(string key) => Path.Combine(Application.persistentDataPath, "es2_" + key + ".json");
	public static bool Exists(string key) => File.Exists(PathOf(key));
	public static void Save<T>(T data, string key) => File.WriteAllText(PathOf(key), JsonSerializer.Serialize(data));
	public static Dictionary<TKey, TValue> LoadDictionary<TKey, TValue>(string key) =>
		JsonSerializer.Deserialize<Dictionary<TKey, TValue>>(File.ReadAllText(PathOf(key)));
}
