// Stand-in for the Parse SDK and its server (a game's server, not rebuilt): records are kept in one
// JSON file (PARSE_DB, by default parse-server.json beside the data folder, so two data folders
// can share it). Values come back as the service returns them: numbers as long, maps as
// Dictionary<string, object>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;

namespace Parse
{
	public class ParseException : Exception
	{
		public enum ErrorCode { ObjectNotFound = 101, UsernameTaken = 202 }
		public ErrorCode Code { get; }
		public ParseException(ErrorCode code, string message) : base(message) { Code = code; }
	}

	public static class ParseClient
	{
		public class Configuration
		{
			public string ApplicationId;
			public string Server;
			public string WindowsKey;
		}

		internal static Configuration Config;
		/// <summary>
		/// Only stores the configuration; Server and the keys are never read, as records go to the
		/// local JSON file rather than to a Parse server.
		/// </summary>
		public static void Initialize(Configuration configuration) => Config = configuration;
	}

	static class Store
	{
		static readonly object gate = new object();
		static string File => Environment.GetEnvironmentVariable("PARSE_DB") ?? Path.Combine(Application.persistentDataPath, "..", "parse-server.json");

		/// <summary>A request's answer: its result, or its error in the task, as the service reports both.</summary>
		internal static Task<R> Answer<R>(Func<R> request)
		{
			// The request runs at once on the calling thread, so the returned task is already
			// finished, whereas the SDK completes it after a network round trip.
			try { return Task.FromResult(request()); }
			catch (Exception e) { return Task.FromException<R>(e); }
		}

		static Dictionary<string, Dictionary<string, Dictionary<string, JsonElement>>> Read() =>
			System.IO.File.Exists(File)
				? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, Dictionary<string, JsonElement>>>>(System.IO.File.ReadAllText(File))
				: new Dictionary<string, Dictionary<string, Dictionary<string, JsonElement>>>();

		internal static List<(string id, Dictionary<string, object> fields)> All(string className)
		{
			lock (gate)
			{
				Read().TryGetValue(className, out var table);
				return (table ?? new Dictionary<string, Dictionary<string, JsonElement>>())
					.Select(r => (r.Key, r.Value.ToDictionary(f => f.Key, f => Value(f.Value)))).ToList();
			}
		}

		internal static string Save(string className, string id, Dictionary<string, object> fields)
		{
			lock (gate)
			{
				var all = Read();
				if (!all.TryGetValue(className, out var table)) all[className] = table = new Dictionary<string, Dictionary<string, JsonElement>>();
				id ??= Guid.NewGuid().ToString("N").Substring(0, 10);
				if (!table.TryGetValue(id, out var record)) table[id] = record = new Dictionary<string, JsonElement>();
				foreach (var f in fields) record[f.Key] = JsonSerializer.SerializeToElement(f.Value);
				System.IO.File.WriteAllText(File, JsonSerializer.Serialize(all));
				return id;
			}
		}

		static object Value(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Number: return e.TryGetInt64(out long l) ? (object)l : e.GetDouble();
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				case JsonValueKind.Object: return e.EnumerateObject().ToDictionary(p => p.Name, p => Value(p.Value));
				case JsonValueKind.Array: return e.EnumerateArray().Select(Value).ToList();
				default: return null;
			}
		}
	}

	public class ParseObject
	{
		internal readonly Dictionary<string, object> fields = new Dictionary<string, object>();
		public string ClassName { get; }
		public string ObjectId { get; set; }

		public ParseObject(string className) { ClassName = className; }

		public object this[string key] { get => fields[key]; set => fields[key] = value; }

		public T Get<T>(string key)
		{
			object v = fields[key];
			if (v is T t) return t;
			return (T)Convert.ChangeType(v, typeof(T));
		}

		public Task SaveAsync() => Store.Answer(() => ObjectId = Store.Save(ClassName, ObjectId, fields));

		public static ParseQuery<ParseObject> GetQuery(string className) => new ParseQuery<ParseObject>(className);

		internal static ParseObject From(string className, (string id, Dictionary<string, object> fields) record)
		{
			var o = new ParseObject(className) { ObjectId = record.id };
			foreach (var f in record.fields) o.fields[f.Key] = f.Value;
			return o;
		}
	}

	public class ParseQuery<T> where T : ParseObject
	{
		readonly string className;
		readonly List<KeyValuePair<string, object>> conditions = new List<KeyValuePair<string, object>>();

		public ParseQuery(string className) { this.className = className; }

		public ParseQuery<T> WhereEqualTo(string key, object value)
		{
			var q = new ParseQuery<T>(className);
			q.conditions.AddRange(conditions);
			q.conditions.Add(new KeyValuePair<string, object>(key, value));
			return q;
		}

		IEnumerable<ParseObject> Find() =>
			Store.All(className).Where(r => conditions.All(c => r.fields.TryGetValue(c.Key, out object v) && Equals(v?.ToString(), c.Value?.ToString())))
				.Select(r => ParseObject.From(className, r));

		public Task<T> FirstOrDefaultAsync() => Store.Answer(() => (T)Find().FirstOrDefault());

		public Task<T> GetAsync(string objectId) => Store.Answer(() =>
			(T)Find().FirstOrDefault(x => x.ObjectId == objectId) ?? throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "no results found for query"));
	}

	public class ParseUser : ParseObject
	{
		public ParseUser() : base("_User") { }
		public string Username { get => fields.TryGetValue("username", out object v) ? (string)v : null; set => fields["username"] = value; }
		public string Password { set => fields["password"] = value; }
		public string Email { get => fields.TryGetValue("email", out object v) ? (string)v : null; set => fields["email"] = value; }

		/// <summary>
		/// No empty username or password is refused here, though the SDK refuses them, and the
		/// password stays among the fields LogInAsync hands back, which a Parse server never
		/// returns.
		/// </summary>
		public Task SignUpAsync() => Store.Answer(() =>
		{
			if (Store.All("_User").Any(r => Equals(r.fields["username"], Username)))
				throw new ParseException(ParseException.ErrorCode.UsernameTaken, "username " + Username + " already taken");
			return ObjectId = Store.Save(ClassName, ObjectId, fields);
		});

		public static Task<ParseUser> LogInAsync(string username, string password) => Store.Answer(() =>
		{
			var record = Store.All("_User").FirstOrDefault(r => Equals(r.fields["username"], username) && Equals(r.fields["password"], password));
			if (record.id == null) throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "invalid login parameters");
			var user = new ParseUser { ObjectId = record.id };
			foreach (var f in record.fields) user.fields[f.Key] = f.Value;
			return user;
		});
	}
}
