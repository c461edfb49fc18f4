// Stand-in for UnityEngine.SceneManagement (not Unity): scenes are built by code the host registers
// by name; a load is carried out at the start of the next frame, as Unity does, then the new
// hierarchy is awoken and sceneLoaded is raised. Unloading destroys the scene's objects.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// Scenes are told apart only by their handle: -1 marks the asset scene, which is never live,
	/// and loaded scenes count up from 1. Loads and unloads wait in pending until Player.Step calls
	/// RunPending, and each pending action runs under Player.Guard, so one that throws does not
	/// stop the others.
	/// </summary>
	public enum LoadSceneMode { Single, Additive }

	public struct Scene
	{
		internal int handle;
		internal static readonly Scene Assets = new Scene { handle = -1 };
		public string name { get; internal set; }
		public int buildIndex { get; internal set; }
		/// <summary>
		/// The path is always built from the name under a fixed folder, while Unity gives the scene
		/// asset's real path.
		/// </summary>
		public string path => "Assets/Scenes/" + name + ".unity";
		public bool isLoaded { get { int h = handle; return SceneManager.loaded.Any(s => s.handle == h); } }
		internal bool IsLive => handle > 0 && isLoaded;
		public GameObject[] GetRootGameObjects() { int h = handle; return Player.Roots().Where(g => g.scene.handle == h).ToArray(); }
		public override bool Equals(object o) => o is Scene s && s.handle == handle;
		public override int GetHashCode() => handle;
		public static bool operator ==(Scene a, Scene b) => a.handle == b.handle;
		public static bool operator !=(Scene a, Scene b) => a.handle != b.handle;
	}

	public static class SceneManager
	{
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<string> buildOrder = new List<string>();
		internal static readonly List<Scene> loaded = new List<Scene>();
		static readonly List<Action> pending = new List<Action>();
		static int nextHandle = 1;
		static Scene active;

		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event UnityAction<Scene> sceneUnloaded;

		/// <summary>Host side: how a scene of this name is built (what its scene file holds).</summary>
		public static void Register(string sceneName, Action build)
		{
			if (!buildOrder.Contains(sceneName)) buildOrder.Add(sceneName);
			builders[sceneName] = build;
		}

		public static int sceneCount => loaded.Count;
		public static Scene GetSceneAt(int index) => loaded[index];
		public static Scene GetSceneByName(string name) => loaded.FirstOrDefault(s => s.name == name);

		public static Scene GetActiveScene()
		{
			if (!active.isLoaded) active = loaded.Count > 0 ? loaded[0] : Load("Untitled", LoadSceneMode.Additive, false);
			return active;
		}

		public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) => LoadSceneAsync(sceneName, mode);

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
		{
			if (!builders.ContainsKey(sceneName)) throw new ArgumentException("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
			var op = new AsyncOperation();
			pending.Add(() => { Load(sceneName, mode, true); op.isDone = true; });
			return op;
		}

		public static AsyncOperation UnloadSceneAsync(string sceneName)
		{
			Scene scene = GetSceneByName(sceneName);
			var op = new AsyncOperation();
			pending.Add(() => { Unload(scene); op.isDone = true; });
			return op;
		}

		internal static void RunPending()
		{
			List<Action> now = pending.ToList();
			pending.Clear();
			foreach (Action a in now) Player.Guard(a);
		}

		static Scene Load(string sceneName, LoadSceneMode mode, bool raise)
		{
			if (mode == LoadSceneMode.Single) foreach (Scene s in loaded.ToList()) Unload(s);
			var scene = new Scene { handle = nextHandle++, name = sceneName, buildIndex = buildOrder.IndexOf(sceneName) };
			if (builders.TryGetValue(sceneName, out Action build)) Player.Build(scene, build);
			loaded.Add(scene);
			if (mode == LoadSceneMode.Single || loaded.Count == 1) active = scene;
			if (raise)
			{
				Player.Awaken(scene.GetRootGameObjects());
				sceneLoaded?.Invoke(scene, mode);
			}
			return scene;
		}

		static void Unload(Scene scene)
		{
			if (!scene.isLoaded) return;
			foreach (GameObject g in scene.GetRootGameObjects()) Player.DestroyNow(g);
			loaded.RemoveAll(s => s.handle == scene.handle);
			sceneUnloaded?.Invoke(scene);
		}

		internal static void Clear()
		{
			loaded.Clear();
			pending.Clear();
			active = default;
		}
	}
}

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}
}
