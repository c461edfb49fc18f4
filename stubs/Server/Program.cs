// Stand-in for the maker's servers (not reachable from here), one small program: the time server,
// the coupon service (user ids; codes from data/coupons.json, each usable once), the event service
// (user ids; events from data/events.json, paid until confirmed) and the cross-promotion ad list
// (data/ads.json, blank placeholder images). Used codes and confirmed events are kept in a state
// file, read at start and written on change, so they outlive the process as the maker's do. The game reaches it through http_proxy, so the
// placeholder hosts the code names arrive here; requests are told apart by their path.
using System.Collections.Concurrent;
using System.Text.Json;

namespace StubServer;

public static class Servers
{
	public static WebApplication Build(string url, string dataFolder = null, string stateFile = null)
	{
		WebApplicationBuilder builder = WebApplication.CreateBuilder();
		builder.Logging.ClearProviders();
		builder.WebHost.UseUrls(url);
		builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
		WebApplication app = builder.Build();
		string data = dataFolder ?? Path.Combine(AppContext.BaseDirectory, "data");
		var coupons = JsonSerializer.Deserialize<List<string>>(File.ReadAllText(Path.Combine(data, "coupons.json")));
		var events = JsonDocument.Parse(File.ReadAllText(Path.Combine(data, "events.json"))).RootElement.EnumerateArray().ToList();
		var ads = JsonDocument.Parse(File.ReadAllText(Path.Combine(data, "ads.json"))).RootElement.EnumerateArray().ToList();
		State state = stateFile != null && File.Exists(stateFile) ? JsonSerializer.Deserialize<State>(File.ReadAllText(stateFile)) : new State(new(), new());
		var usedCoupons = new ConcurrentDictionary<string, string>(state.UsedCoupons);
		var confirmed = new ConcurrentDictionary<string, bool>(state.Confirmed.Select(k => KeyValuePair.Create(k, true)));
		void Keep()
		{
			if (stateFile != null)
				lock (confirmed) File.WriteAllText(stateFile, JsonSerializer.Serialize(new State(new(usedCoupons), confirmed.Keys.ToList())));
		}
		int users = 0;
		string NewUser(string prefix) => prefix + Interlocked.Increment(ref users).ToString("D6") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);

		app.MapGet("/GetServerTimer", () => Results.Json(new { Item = new[] { new { servertime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") } } }));

		app.MapPost("/couponService/init/excuteGenerateUser.ctv", () => Results.Json(new { code = "Y", desc = NewUser("CU") }));
		app.MapPost("/couponService/couponUs/{step}", async (string step, HttpRequest request) =>
		{
			IFormCollection form = await request.ReadFormAsync();
			string user = form["userId"], number = form["couponNum"];
			string code = coupons.FirstOrDefault(c => c.Replace("-", "") == number.Replace("-", ""));
			if (user.Length == 0 || code == null) return Results.Json(new { code = "NEC", desc = "no such coupon" });
			usedCoupons.TryGetValue(code, out string owner);
			switch (step)
			{
				case "excuteChkCoupon.ctv":
					return Results.Json(owner == null ? new { code = "NUC", desc = "not used" } : new { code = "AUC", desc = "already used" });
				case "excuteUseCoupon.ctv":
					bool taken = owner == null && form["certFlag"] == "Y" && usedCoupons.TryAdd(code, user);
					if (taken) Keep();
					return Results.Json(taken ? new { code = "Y", desc = "used" } : new { code = "AUC", desc = "already used" });
				case "excuteUseCouponConf.ctv":
					return Results.Json(owner == user ? new { code = "Y", desc = "confirmed" } : new { code = "AUC", desc = "already used" });
			}
			return Results.NotFound();
		});

		app.MapGet("/becomeCoupon/init/excuteGenerateUser.ctv", () => Results.Json(new { code = "Y", desc = NewUser("BU") }));
		app.MapGet("/becomeEventNew/evt/excuteGetEvt.ctv", (string userId, string appPackage) => Results.Json(new
		{
			code = "310000",
			data = events.Where(e => (e.GetProperty("userId").GetString() == "*" || e.GetProperty("userId").GetString() == userId)
				&& !confirmed.ContainsKey(userId + "/" + e.GetProperty("evtId").GetString())).ToList(),
		}));
		app.MapGet("/becomeEventNew/evt/excuteConfEvtOne.ctv", (string userId, string appPackage, string appId, string evtId) =>
		{
			confirmed[userId + "/" + evtId] = true;
			Keep();
			return Results.Json(new { code = "310000" });
		});

		app.MapPost("/init/excuteGetADList.ctv", async (HttpRequest request) =>
		{
			IFormCollection form = await request.ReadFormAsync();
			string[] codes = form["code"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries);
			string type = form["type"];
			string host = "http://" + request.Host + "/img/";
			var list = ads.Where(a => codes.Contains(a.GetProperty("code").GetString())).Select(a =>
			{
				string code = a.GetProperty("code").GetString();
				object img = type.StartsWith("Alert") ? host + code + "_0.png" : new[] { new { Path = host + code + "_0.png" }, new { Path = host + code + "_1.png" } };
				return new Dictionary<string, object>
				{
					["code"] = code, ["package"] = a.GetProperty("package").GetString(), ["urlSchemes"] = a.GetProperty("package").GetString() + "://",
					["img"] = img, ["url"] = a.GetProperty("url").GetString(), ["name"] = a.GetProperty("name").GetString(), ["content"] = a.GetProperty("content").GetString(),
				};
			}).ToList();
			return Results.Json(new { data = list });
		});
		// The file name is ignored: every name, known or not, gets the same blank image, where the
		// ad server returns the named picture.
		app.MapGet("/img/{file}", (string file) => Results.File(BlankPng, "image/png"));
		return app;
	}

	record State(Dictionary<string, string> UsedCoupons, List<string> Confirmed);

	/// <summary>A blank 1x1 placeholder image.</summary>
	static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/58BAwAI/AL+hc2rNAAAAABJRU5ErkJggg==");

	public static void Main(string[] args)
	{
		string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8765";
		Console.WriteLine("Stand-in servers listening on " + url);
		Build(url, null, args.Length > 1 ? args[1] : "server-state.json").Run();
	}
}
