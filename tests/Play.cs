using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Example;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as a user does, through the host's scenes and typed commands, against the
/// stand-in servers started in this process (reached through http_proxy).
/// </summary>
public static class Play
{
	public const string EventUser = "BU-EVENTS";
	static readonly string serverData = ServerData();
	static Microsoft.AspNetCore.Builder.WebApplication app;
	static string server = StartServer();

	/// <summary>The servers' shipped data, with the events held for one user only.</summary>
	static string ServerData()
	{
		string data = Path.Combine(Path.GetTempPath(), "tier-server-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(data);
		foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data"))) File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
		File.WriteAllText(Path.Combine(data, "events.json"), File.ReadAllText(Path.Combine(data, "events.json")).Replace("\"*\"", "\"" + EventUser + "\""));
		return data;
	}

	/// <summary>The stand-in servers stopped and started again on the same data and state file.</summary>
	public static void RestartServer()
	{
		app.StopAsync().Wait();
		server = StartServer();
	}

	static string StartServer()
	{
		app = StubServer.Servers.Build("http://127.0.0.1:0", serverData, Path.Combine(serverData, "server-state.json"));
		app.StartAsync().Wait();
		string url = app.Urls.First();
		using var warm = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { Proxy = new System.Net.WebProxy(url) });
		warm.GetStringAsync("http://time.example/GetServerTimer").Wait();
		return url;
	}

	public static string Data { get; private set; }

	/// <summary>A fresh install (or the given data folder) started to the title screen.</summary>
	public static void Boot(string data = null, bool permission = true, bool serverUp = true, string lang = "en", Action setup = null, string scene = Scenes.Main)
	{
		Data = data ?? Path.Combine(Path.GetTempPath(), "tier-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("http_proxy", serverUp ? server : "http://127.0.0.1:9");
		Environment.SetEnvironmentVariable("LANG", lang);
		Environment.SetEnvironmentVariable("PARSE_DB", Path.Combine(Path.GetDirectoryName(Data), "parse-" + Path.GetFileName(Data) + ".json"));
		UnityEngine.Debug.Out = TextWriter.Null;
		Strings.FACE_BOOK_ID = string.Empty;
		Player.Reset(Data);
		if (permission) PlayerPrefs.SetInt("BecomeAdPlugin_permission", 1);
		setup?.Invoke();
		Host.Start(Data, scene);
		if (permission && scene == Scenes.Main) Until(() => Scene == "IntroScene");
	}

	public static string Scene => UnityEngine.Object.FindObjectOfType<BCSceneManager>()?.SceneName();

	/// <summary>Frames in real time until the condition holds, as the servers answer in real time.</summary>
	public static void Until(Func<bool> condition, double seconds = 10)
	{
		var clock = Stopwatch.StartNew();
		while (!condition())
		{
			Assert.True(clock.Elapsed.TotalSeconds < seconds, "timed out");
			Host.RealTime(Host.Frame);
		}
	}

	public static void Wait(float seconds) => Player.Wait(seconds, 0.05f);

	/// <summary>Game time until the condition holds.</summary>
	public static void WaitFor(Func<bool> condition, float seconds)
	{
		for (float t = 0; !condition(); t += 0.5f)
		{
			Assert.True(t < seconds, "timed out");
			Wait(0.5f);
		}
	}

	public static void Tap(string name, float after = 0.1f)
	{
		Assert.Null(Host.Tap(name));
		Wait(after);
	}

	public static T Find<T>(string name) where T : Component => Host.Find<T>(name);
	public static string Text(string name) => Find<UILabel>(name)?.text;
	public static bool Shown(string name) => Host.Find<Transform>(name) != null;
	public static string Toast => Main_script.Instance.sp_tost_box.activeSelf ? Main_script.Instance.sp_tost_box.transform.Find("Label").GetComponent<UILabel>().text : null;

	public static GameDataLoad Data_ => SA.Pattern.Singleton<GameDataLoad>.Instance;
	public static GameData Save => SA.Pattern.Singleton<GameDataLoad>.Instance.gameData;

	/// <summary>A player past the tutorial, in the game scene, with the given saved state.</summary>
	public static void InGame(Action setup = null, string data = null)
	{
		Boot(data, setup: () => { Prefs.SetBool(Prefs.TUTORIAL, false); setup?.Invoke(); });
		Tap("btn_start");
		Until(() => Scene == "InGameScene");
		Wait(1f);
	}

	/// <summary>Opens a bottom tab and waits for the fade.</summary>
	public static void Tab(int index, string scene)
	{
		Tap("btn_tap" + index);
		Until(() => Scene == scene);
		Wait(1f);
	}

	public static int Level(string key, int index) => Prefs.GetInt(key + index, 0);

	public static void NoErrors() => Assert.Empty(Player.Errors);
}
