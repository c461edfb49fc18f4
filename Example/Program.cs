// The host, what the Unity player does: loads the first scene, runs frames in real time and takes
// typed commands, one a line: tap NAME, slide NAME VALUE, type NAME TEXT, back, pause, resume,
// wait SECONDS, show, quit. Settings: GAME_DATA (data folder), LANG (system language), FB_USER_ID
// (log-in id), http_proxy (the stand-in servers); an argument names another first scene.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Example
{
	public static class Host
	{
		public const float Frame = 0.02f;

		/// <summary>Registers the scenes and loads the first one, as the player starts a build.</summary>
		public static void Start(string dataPath, string firstScene = Scenes.Main)
		{
			Player.Reset(dataPath);
			Scenes.Register();
			SceneManager.LoadScene(firstScene);
			Player.Step(Frame);
		}

		static IEnumerable<GameObject> Active() =>
			SceneManager.GetActiveScene().isLoaded
				? Enumerable.Range(0, SceneManager.sceneCount).SelectMany(i => SceneManager.GetSceneAt(i).GetRootGameObjects()).SelectMany(Player.Tree).Where(g => g.activeInHierarchy)
				: Enumerable.Empty<GameObject>();

		static string PathOf(GameObject g) => g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;

		/// <summary>The newest active object of that name (or ending in that path) that has a T.</summary>
		public static T Find<T>(string name) where T : Component =>
			Active().Where(g => g.name == name || PathOf(g).EndsWith("/" + name)).Select(g => g.GetComponent<T>()).Where(c => c != null)
				.OrderByDescending(c => c.gameObject.GetInstanceID()).FirstOrDefault();

		/// <summary>A tap on a button: NGUI's, uGUI's, or an OnGUI button by its text.</summary>
		public static string Tap(string name)
		{
			UIButton button = Find<UIButton>(name);
			if (button != null && button.GetComponent<Scenes.Cover>()?.by.activeInHierarchy == true) return null;
			if (button != null) { Player.Run(button.OnClick); return null; }
			UnityEngine.UI.Button ui = Find<UnityEngine.UI.Button>(name);
			if (ui != null) { Player.Run(ui.onClick.Invoke); return null; }
			if (GUILayout.Buttons.Contains(name)) { GUILayout.Press(name); return null; }
			return "no button " + name;
		}

		public static string Slide(string name, float value)
		{
			UISlider slider = Find<UISlider>(name);
			if (slider == null) return "no slider " + name;
			Player.Run(() => slider.value = value);
			return null;
		}

		public static string Type(string name, string text)
		{
			UIInput input = Find<UIInput>(name);
			if (input == null) return "no input " + name;
			Player.Run(() => input.value = text);
			return null;
		}

		static string Plain(string text) => Regex.Replace(text ?? string.Empty, @"\[[0-9A-Fa-f]{6,8}\]|\[-\]", "").Replace("\n", " / ");

		/// <summary>The screen: scene stack, open popups, buttons and every active label's text.</summary>
		public static string Show()
		{
			var s = new StringBuilder();
			BCSceneManager scenes = UnityEngine.Object.FindObjectOfType<BCSceneManager>();
			s.AppendLine("scenes: " + string.Join(" > ", Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name))
				+ (scenes != null ? "   (current: " + scenes.SceneName() + ")" : ""));
			List<GameObject> active = Active().ToList();
			s.AppendLine("popups: " + string.Join(", ", active.Where(g => g.transform.parent != null && (g.transform.parent.name == "sp_bg" && g.transform.parent.parent?.name == "ob_popup" || g.transform.parent.name == "ob_shop")).Select(g => g.name)));
			s.AppendLine("buttons: " + string.Join(", ", active.Where(g => g.GetComponent<UIButton>() is UIButton b && b.enabled || g.GetComponent<UnityEngine.UI.Button>() != null).Select(g => g.name).Distinct().Concat(GUILayout.Buttons)));
			var labels = active.Select(g => (g, text: g.GetComponent<UILabel>()?.text ?? g.GetComponent<UnityEngine.UI.Text>()?.text)).Where(l => !string.IsNullOrEmpty(l.text)).ToList();
			foreach (var (g, text) in labels)
			{
				bool twin = labels.Count(l => l.g.name == g.name) > 1 && g.transform.parent != null;
				s.AppendLine("  " + (twin ? g.transform.parent.name + "/" : "") + g.name + ": " + Plain(text));
			}
			return s.ToString();
		}

		/// <summary>Runs one typed command; returns what it prints.</summary>
		public static string Execute(string line, Action<float> wait)
		{
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return null;
			switch (words[0])
			{
				case "tap" when words.Length > 1: return Tap(string.Join(" ", words.Skip(1)));
				case "slide" when words.Length == 3: return Slide(words[1], float.Parse(words[2], CultureInfo.InvariantCulture));
				case "type" when words.Length > 1: return Type(words[1], words.Length == 3 ? words[2] : string.Empty);
				case "back": Player.PressBack(); return null;
				case "pause": Player.Pause(true); return null;
				case "resume": Player.Pause(false); return null;
				case "wait" when words.Length == 2: wait(float.Parse(words[1], CultureInfo.InvariantCulture)); return null;
				case "show": return Show();
				case "quit": Application.Quit(); return null;
				default: return "commands: tap NAME, slide NAME VALUE, type NAME TEXT, back, pause, resume, wait SECONDS, show, quit";
			}
		}

		/// <summary>Frames in real time for the given seconds.</summary>
		public static void RealTime(float seconds)
		{
			var clock = System.Diagnostics.Stopwatch.StartNew();
			double end = seconds;
			double next = 0;
			do
			{
				Player.Step(Frame);
				next += Frame;
				int sleep = (int)((next - clock.Elapsed.TotalSeconds) * 1000);
				if (sleep > 0) Thread.Sleep(sleep);
			} while (next < end && !Player.QuitRequested);
		}
	}

	static class Program
	{
		static void Main(string[] args)
		{
			if (int.TryParse(Environment.GetEnvironmentVariable("RANDOM_SEED"), out int seed)) UnityEngine.Random.InitState(seed);
			if (Environment.GetEnvironmentVariable("GAME_LOG") != "1") UnityEngine.Debug.Out = System.IO.TextWriter.Null;
			Host.Start(Environment.GetEnvironmentVariable("GAME_DATA") ?? "data", args.Length > 0 ? args[0] : Scenes.Main);
			var lines = new BlockingCollection<string>();
			new Thread(() =>
			{
				string line;
				while ((line = Console.ReadLine()) != null) lines.Add(line);
				lines.CompleteAdding();
			}) { IsBackground = true }.Start();
			while (!Player.QuitRequested)
			{
				if (lines.TryTake(out string line, 0))
				{
					Console.WriteLine("> " + line);
					string answer = Host.Execute(line, Host.RealTime);
					if (answer != null) Console.WriteLine(answer);
					Host.RealTime(Host.Frame);
				}
				else if (lines.IsCompleted) break;
				else Host.RealTime(Host.Frame);
			}
			Console.WriteLine(Player.QuitRequested ? "The game quit." : "Input ended.");
		}
	}
}
