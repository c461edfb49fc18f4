// Stand-in for the rest of UnityEngine that the scripts call (not Unity): the math structs, Time,
// Random, Debug, Application (systemLanguage from LANG, data folder from GAME_DATA, OpenURL logged,
// Quit ends the player), Input with a back key the host presses, PlayerPrefs kept in a file,
// Resources read from a folder, JsonUtility, GUILayout buttons the host can press, SystemInfo, and
// plain state for Animator, ParticleSystem, Camera, Sprite and Texture2D.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Time changes only through Player.Step, which advances it, and Player.Reset, which sets it
	/// back to zero. Input and GUILayout keep a press for a single frame: Step clears keys at its
	/// end, and each OnGUI pass clears the pressed button. PlayerPrefs and the cache both live
	/// under Application's data folder, which Reset replaces before it reloads the prefs.
	/// </summary>
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		public override string ToString() => $"({x:0.0}, {y:0.0})";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z = 0f) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object o) => o is Vector3 v && v == this;
		public override int GetHashCode() => (x, y, z).GetHashCode();
		public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t) => a + (b - a) * t;
		public override string ToString() => $"({x:0.0}, {y:0.0}, {z:0.0})";
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		Vector3 euler;
		public static Quaternion identity => new Quaternion { w = 1 };
		public static Quaternion Euler(float x, float y, float z) => Euler(new Vector3(x, y, z));
		/// <summary>
		/// Only the angles are stored; x, y and z stay 0 and w stays 1. Unity computes the actual
		/// rotation components.
		/// </summary>
		public static Quaternion Euler(Vector3 e) => new Quaternion { euler = e, w = 1 };
		public Vector3 eulerAngles => euler;
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white => new Color(1, 1, 1, 1);
		public static Color black => new Color(0, 0, 0, 1);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Mathf
	{
		public static float Clamp01(float v) => v < 0 ? 0 : v > 1 ? 1 : v;
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		/// <summary>The host may fix the sequence (RANDOM_SEED) so a run can be repeated.</summary>
		public static void InitState(int seed) => random = new System.Random(seed);
		public static int Range(int min, int max) => max <= min ? min : random.Next(min, max);
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int frameCount { get; private set; }
		internal static void Advance(float dt) { deltaTime = dt; time += dt; frameCount++; }
		internal static void Reset() { time = 0; deltaTime = 0; frameCount = 0; }
	}

	public static class Debug
	{
		/// <summary>Where the log goes; the host may silence it.</summary>
		public static TextWriter Out = Console.Error;
		public static void Log(object message) => Out.WriteLine("[log] " + message);
		public static void LogError(object message) => Out.WriteLine("[error] " + message);
		public static void LogException(Exception e) => Out.WriteLine("[exception] " + e);
	}

	public enum SystemLanguage { Chinese, English, French, German, Japanese, Korean, Spanish, ChineseSimplified, ChineseTraditional, Unknown }

	public static class Application
	{
		static string dataPath = Environment.GetEnvironmentVariable("GAME_DATA") ?? "data";
		public static int targetFrameRate = -1;
		public static readonly List<string> OpenedUrls = new List<string>();

		internal static void SetDataPath(string path) { dataPath = path; Directory.CreateDirectory(path); }
		public static string persistentDataPath { get { Directory.CreateDirectory(dataPath); return Path.GetFullPath(dataPath); } }
		public static string temporaryCachePath { get { string p = Path.Combine(persistentDataPath, "cache"); Directory.CreateDirectory(p); return p; } }

		/// <summary>From the LANG setting (ko, en, ja, zh_TW, zh_CN, fr, de, es), as a phone reports it.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = (Environment.GetEnvironmentVariable("LANG") ?? "en").ToLowerInvariant();
				if (lang.StartsWith("zh_tw") || lang.StartsWith("zh-tw") || lang.StartsWith("zh_hant")) return SystemLanguage.ChineseTraditional;
				if (lang.StartsWith("zh")) return SystemLanguage.ChineseSimplified;
				switch (lang.Length >= 2 ? lang.Substring(0, 2) : lang)
				{
					case "ko": return SystemLanguage.Korean;
					case "ja": return SystemLanguage.Japanese;
					case "fr": return SystemLanguage.French;
					case "de": return SystemLanguage.German;
					case "es": return SystemLanguage.Spanish;
					case "en": case "c": case "c.": return SystemLanguage.English;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		public static void OpenURL(string url) { OpenedUrls.Add(url); Debug.Log("OpenURL " + url); }
		public static void Quit() { Debug.Log("Application.Quit"); Player.QuitRequested = true; }
	}

	public static class Screen
	{
		public static int width = 720, height = 1280;
		public static int sleepTimeout;
	}

	public static class QualitySettings { public static int vSyncCount; }

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier => "device-" + Environment.MachineName.ToLowerInvariant();
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		internal static void Press(KeyCode key) => down.Add(key);
		internal static void EndFrame() => down.Clear();
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
	}

	/// <summary>Kept as JSON in the data folder, written on every change as a phone keeps them.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values = new Dictionary<string, string>();
		static string File => Path.Combine(Application.persistentDataPath, "playerprefs.json");

		internal static void Load() =>
			values = System.IO.File.Exists(File) ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(File)) : new Dictionary<string, string>();

		public static void Save() => System.IO.File.WriteAllText(File, JsonSerializer.Serialize(values));
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void DeleteKey(string key) { values.Remove(key); Save(); }
		public static void DeleteAll() { values.Clear(); Save(); }
		public static void SetString(string key, string value) { values[key] = value; Save(); }
		public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out string v) ? v : defaultValue;
		public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));
		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue;
	}

	/// <summary>Reads from the Resources folder beside the program (or RESOURCES_PATH).</summary>
	public static class Resources
	{
		public static string Root = Environment.GetEnvironmentVariable("RESOURCES_PATH") ?? Path.Combine(AppContext.BaseDirectory, "Resources");

		public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
		public static Object Load(string path, Type type)
		{
			string file = Directory.Exists(Path.GetDirectoryName(Path.Combine(Root, path)))
				? Directory.GetFiles(Path.GetDirectoryName(Path.Combine(Root, path))).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path))
				: null;
			if (type == typeof(TextAsset)) return file == null ? null : new TextAsset(System.IO.File.ReadAllText(file)) { name = path };
			// Missing art is a blank placeholder.
			if (type == typeof(Sprite)) return new Sprite { name = Path.GetFileName(path) };
			// Any type other than TextAsset or Sprite yields null here, such as a Texture2D or a
			// prefab, whereas Unity loads those assets.
			return null;
		}
		public static void UnloadUnusedAssets() { }
	}

	public class TextAsset : Object
	{
		public TextAsset(string text) { this.text = text; }
		public string text { get; }
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public enum TextureFormat { RGB24, RGBA32, ARGB32 }

	/// <summary>Plain pixel store: loads a PNG's size and writes real (uncompressed-filter) PNG files.</summary>
	public class Texture2D : Texture
	{
		Color[] pixels;
		public Texture2D(int width, int height, TextureFormat format = TextureFormat.RGBA32, bool mipChain = false)
		{
			this.width = width; this.height = height;
			pixels = Enumerable.Repeat(Color.white, width * height).ToArray();
		}
		public bool LoadImage(byte[] data)
		{
			// Only a PNG's width and height are read from its header, and the pixels are reset to
			// white. Unity decodes the whole image and also accepts JPG data, which this stub
			// rejects.
			if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
			width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			pixels = Enumerable.Repeat(Color.white, width * height).ToArray();
			return true;
		}
		public Color[] GetPixels() => (Color[])pixels.Clone();
		public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
		{
			for (int j = 0; j < blockHeight; j++)
				for (int i = 0; i < blockWidth; i++) pixels[(y + j) * width + x + i] = colors[j * blockWidth + i];
		}
		/// <summary>
		/// This does nothing here, so the texture keeps its pixels, unlike Unity, which copies them
		/// from the active render target.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }
		public byte[] EncodeToPNG() => Png.Encode(width, height, pixels);
	}

	static class Png
	{
		static readonly uint[] table = Enumerable.Range(0, 256).Select(n =>
		{
			uint c = (uint)n;
			for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
			return c;
		}).ToArray();

		internal static byte[] Encode(int w, int h, Color[] px)
		{
			var raw = new MemoryStream();
			for (int y = 0; y < h; y++)
			{
				raw.WriteByte(0);
				for (int x = 0; x < w; x++)
				{
					Color c = px[(h - 1 - y) * w + x];
					foreach (float f in new[] { c.r, c.g, c.b, c.a }) raw.WriteByte((byte)(Mathf.Clamp01(f) * 255));
				}
			}
			var z = new MemoryStream();
			using (var zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Fastest, true)) raw.WriteTo(zs);
			var png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk(png, "IHDR", Be(w).Concat(Be(h)).Concat(new byte[] { 8, 6, 0, 0, 0 }).ToArray());
			Chunk(png, "IDAT", z.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static byte[] Be(int v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

		static void Chunk(Stream s, string type, byte[] data)
		{
			byte[] head = System.Text.Encoding.ASCII.GetBytes(type);
			s.Write(Be(data.Length));
			s.Write(head);
			s.Write(data);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in head.Concat(data)) crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
			s.Write(Be((int)~crc));
		}
	}

	public class Sprite : Object
	{
		Texture2D tex;
		public Texture2D texture => tex ??= new Texture2D(4, 4);
	}

	public class Animator : Behaviour
	{
		public string Playing { get; private set; }
		public void Play(int stateNameHash) { Playing = stateNameHash.ToString(); }
		public void Play(string stateName) { Playing = stateName; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Camera : Behaviour { }

	public static class JsonUtility
	{
		/// <summary>
		/// System.Text.Json writes public properties as well as public fields, and it ignores
		/// SerializeField, unlike Unity's JsonUtility, which writes public fields and fields marked
		/// SerializeField but never properties.
		/// </summary>
		public static string ToJson(object obj) => obj == null ? string.Empty : JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions { IncludeFields = true });
	}

	public sealed class GUILayoutOption { }

	/// <summary>Immediate-mode buttons: each OnGUI pass records what was drawn; the host presses one by its text.</summary>
	public static class GUILayout
	{
		static readonly List<string> drawn = new List<string>();
		static string pressed;
		public static IReadOnlyList<string> Buttons { get; private set; } = new List<string>();
		public static void Press(string text) => pressed = text;
		internal static void BeginPass() => drawn.Clear();
		internal static void EndPass() { Buttons = drawn.ToList(); pressed = null; }
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static GUILayoutOption Width(float width) => new GUILayoutOption();
		public static GUILayoutOption Height(float height) => new GUILayoutOption();
		public static bool Button(string text, params GUILayoutOption[] options)
		{
			drawn.Add(text);
			if (pressed != text) return false;
			pressed = null;
			return true;
		}
	}
}
