// Stand-in for the Unity player loop (not Unity): keeps the objects, sends the lifecycle messages
// in Unity's order (a whole hierarchy exists before its first Awake; Start before the first Update;
// FixedUpdate, Update, coroutines, LateUpdate, OnGUI, end-of-frame coroutines, then Destroy), runs
// task continuations on the main thread as Unity's synchronization context does, and gives the
// host a small driver: Step a frame, PressBack, Pause, Reset.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>
	/// Every object, behaviour and coroutine is held in static lists that only Reset empties. Each
	/// Step runs under the MainThread scheduler, so task continuations queued on it run at the
	/// start of the next Step. Scene loads and Instantiate build hierarchies with loading raised,
	/// which holds Awake back until Awaken walks the finished tree. Destroy only queues objects
	/// until the end of the frame, while DestroyNow sends OnDisable and OnDestroy and removes them
	/// at once.
	/// </summary>
	public static class Player
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly MainThread scheduler = new MainThread();
		static readonly object endOfFrame = new object();
		static readonly List<(float at, int frame, Action action)> later = new List<(float, int, Action)>();
		static int loading;
		static Scene? buildScene;
		internal static Scene CreationScene => buildScene ?? SceneManager.GetActiveScene();

		/// <summary>Exceptions the scripts threw; like Unity, the player logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		public static bool QuitRequested { get; internal set; }

		/// <summary>Runs host code as if inside the player loop (task continuations come back here).</summary>
		public static void Run(Action action)
		{
			var task = new Task(() => Guard(action));
			task.RunSynchronously(scheduler);
		}

		/// <summary>One frame of dt seconds; a paused player runs none and its clock stands.</summary>
		public static void Step(float dt = 0.02f) => Run(() =>
		{
			if (paused) return;
			Time.Advance(dt);
			scheduler.RunQueued();
			foreach (var l in later.Where(l => l.frame < Time.frameCount && l.at <= Time.time + 1e-5f).ToList())
			{
				later.Remove(l);
				Guard(l.action);
			}
			SceneManager.RunPending();
			foreach (MonoBehaviour b in Live().Where(b => b.awoken && !b.started && b.enabled).ToList())
			{
				if (!b.isActiveAndEnabled || b.started) continue;
				b.started = true;
				if (Send(b, "Start") is IEnumerator routine) b.StartCoroutine(routine);
			}
			// FixedUpdate is sent exactly once per Step whatever dt is, unlike Unity, which runs
			// it at a fixed timestep and so may call it zero or several times in one frame.
			Broadcast("FixedUpdate");
			Broadcast("Update");
			RunCoroutines(false);
			Broadcast("LateUpdate");
			GUILayout.BeginPass();
			Broadcast("OnGUI");
			GUILayout.EndPass();
			RunCoroutines(true);
			foreach (Object o in toDestroy.ToList()) DestroyNow(o);
			toDestroy.Clear();
			Input.EndFrame();
		});

		/// <summary>Runs frames of dt until the given time has passed on the game clock.</summary>
		public static void Wait(float seconds, float dt = 0.02f)
		{
			for (float t = 0; t < seconds - 1e-4f && !QuitRequested; t += dt) Step(dt);
		}

		/// <summary>For stand-ins of native plugins: answers on a later frame, as a device callback does.</summary>
		public static void Later(Action action, float seconds = 0f) => later.Add((Time.time + seconds, Time.frameCount, action));

		public static void PressBack() => Input.Press(KeyCode.Escape);

		static bool paused;

		/// <summary>The app goes to the background (or comes back): the scripts hear it, frames stop.</summary>
		public static void Pause(bool pause)
		{
			paused = pause;
			Run(() => Broadcast("OnApplicationPause", pause));
		}

		/// <summary>A full-screen ad covers the app: the scripts hear the pause, the ad's own frames go on.</summary>
		internal static void Cover(bool pause) => Broadcast("OnApplicationPause", pause);

		/// <summary>Destroys every object and scene and starts over with the given data folder.</summary>
		public static void Reset(string dataPath)
		{
			Run(() =>
			{
				foreach (GameObject g in objects.Where(g => g.transform.parent == null).ToList()) DestroyNow(g);
			});
			objects.Clear(); behaviours.Clear(); coroutines.Clear(); toDestroy.Clear(); Errors.Clear(); later.Clear();
			QuitRequested = false;
			paused = false;
			SceneManager.Clear();
			Time.Reset();
			Application.SetDataPath(dataPath);
			PlayerPrefs.Load();
		}

		internal static void Guard(Action action)
		{
			try { action(); }
			catch (Exception e) { Report(e); }
		}

		internal static void Report(Exception e)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Errors.Add(e);
			Debug.LogException(e);
		}

		static IEnumerable<MonoBehaviour> Live() => behaviours.Where(b => !b.destroyed && b.go.scene.IsLive);

		static void Broadcast(string message, params object[] args)
		{
			foreach (MonoBehaviour b in Live().ToList())
				if (!b.destroyed && b.started && b.isActiveAndEnabled) Send(b, message, args);
		}

		internal static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
			return methods[(type, name)] = m;
		}

		internal static object Send(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo m = Method(b.GetType(), message);
			if (m == null) return null;
			try { return m.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
			catch (Exception e) { Report(e); return null; }
		}

		internal static void Register(GameObject g) => objects.Add(g);

		internal static void Added(Component c)
		{
			if (c is MonoBehaviour m)
			{
				behaviours.Add(m);
				if (loading == 0 && c.go.scene.IsLive && c.go.activeInHierarchy) Wake(m);
			}
		}

		static void Wake(MonoBehaviour m)
		{
			if (m.awoken) return;
			m.awoken = true;
			Send(m, "Awake");
			if (m.enabled && !m.destroyed && m.go.activeInHierarchy) Send(m, "OnEnable");
		}

		/// <summary>Sends Awake and OnEnable to a finished hierarchy, as a scene load or Instantiate does.</summary>
		internal static void Awaken(IEnumerable<GameObject> roots)
		{
			foreach (GameObject g in roots.SelectMany(Tree).ToList())
				if (g.activeInHierarchy)
					foreach (MonoBehaviour m in g.components.OfType<MonoBehaviour>().ToList()) Wake(m);
		}

		internal static void Build(Scene scene, Action build)
		{
			Scene? before = buildScene;
			buildScene = scene;
			loading++;
			try { build(); }
			finally { loading--; buildScene = before; }
		}

		/// <summary>Builds prefabs: objects that live in no scene, are never awoken and are not found.</summary>
		public static void BuildAssets(Action build) => Build(Scene.Assets, build);

		internal static void ActiveChanged(GameObject g, bool nowActive)
		{
			if (loading > 0 || !g.scene.IsLive) return;
			foreach (GameObject x in Tree(g).Where(x => x == g || x.active).ToList())
			{
				if (!nowActive && !x.activeInHierarchy)
					foreach (MonoBehaviour m in x.components.OfType<MonoBehaviour>())
						foreach (Coroutine c in m.coroutines.ToList()) Stop(c);
				foreach (MonoBehaviour m in x.components.OfType<MonoBehaviour>().ToList())
				{
					if (nowActive && x.activeInHierarchy) { if (!m.awoken) Wake(m); else if (m.enabled) Send(m, "OnEnable"); }
					else if (!nowActive && m.awoken && m.enabled) Send(m, "OnDisable");
				}
			}
		}

		public static IEnumerable<GameObject> Tree(GameObject g) =>
			new[] { g }.Concat(g.transform.children.ToList().SelectMany(c => Tree(c.gameObject)));

		internal static IEnumerable<GameObject> Roots() => objects.Where(g => !g.destroyed && g.transform.parent == null && g.scene.IsLive).ToList();

		internal static IEnumerable<Object> FindObjects(Type type) =>
			typeof(GameObject).IsAssignableFrom(type)
				? Roots().SelectMany(Tree).Where(g => g.activeInHierarchy)
				: Roots().SelectMany(Tree).Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(c => !c.destroyed && type.IsInstanceOfType(c));

		internal static void Destroy(Object o)
		{
			if (o is null || o.destroyed) return;
			if (!toDestroy.Contains(o)) toDestroy.Add(o);
		}

		internal static void DestroyNow(Object o)
		{
			if (o is null || o.destroyed) return;
			if (!(o is GameObject) && !(o is Component)) { o.destroyed = true; return; }
			if (o is Component c && !(o is Transform))
			{
				if (c is MonoBehaviour m) Bury(m);
				c.destroyed = true;
				c.go.components.Remove(c);
				return;
			}
			GameObject g = o is Transform t ? t.gameObject : (GameObject)o;
			List<GameObject> tree = Tree(g).ToList();
			foreach (GameObject x in tree)
				foreach (MonoBehaviour m in x.components.OfType<MonoBehaviour>().ToList()) Bury(m);
			g.transform.parentT?.children.Remove(g.transform);
			foreach (GameObject x in tree)
			{
				x.destroyed = true;
				foreach (Component k in x.components) k.destroyed = true;
				objects.Remove(x);
			}
		}

		static void Bury(MonoBehaviour m)
		{
			foreach (Coroutine c in m.coroutines.ToList()) Stop(c);
			if (m.awoken && m.enabled && m.go.activeInHierarchy && m.go.scene.IsLive) Send(m, "OnDisable");
			if (m.awoken) Send(m, "OnDestroy");
			m.destroyed = true;
			behaviours.Remove(m);
		}

		internal static Object Instantiate(Object original)
		{
			GameObject source = original is Component oc ? oc.gameObject : (GameObject)original;
			var map = new Dictionary<Object, Object>();
			GameObject copy;
			loading++;
			try
			{
				copy = Clone(source, null, map);
				foreach (KeyValuePair<Object, Object> pair in map.ToList())
					if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			}
			finally { loading--; }
			copy.name = source.name + "(Clone)";
			if (copy.scene.IsLive && copy.activeInHierarchy) Awaken(new[] { copy });
			return map[original];
		}

		static GameObject Clone(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var g = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
			g.active = src.active;
			map[src] = g;
			map[src.transform] = g.transform;
			if (parent != null) { g.transform.parentT = parent; parent.children.Add(g.transform); g.scene = parent.go.scene; }
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localScale = src.transform.localScale;
			g.transform.localRotation = src.transform.localRotation;
			foreach (Component c in src.components.Where(c => !(c is Transform) && !c.destroyed))
				map[c] = g.AddComponent(c.GetType());
			foreach (Transform child in src.transform.children.ToList()) Clone(child.gameObject, g.transform, map);
			return g;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour fb) ((Behaviour)to).enabled = fb.enabled;
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (f.FieldType != typeof(Coroutine) && !f.IsInitOnly) f.SetValue(to, Remap(f.GetValue(from), map));
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			switch (value)
			{
				case Object o: return map.TryGetValue(o, out Object x) ? x : o;
				case EventDelegate d: return d.Copy(o => (Object)Remap(o, map));
				// A UnityEvent field on the copy gets a new, empty event of the same type. Unity
				// keeps the persistent listeners set up in the editor when it instantiates an
				// object.
				case Events.UnityEvent e: return Activator.CreateInstance(e.GetType());
				case Array a:
					var arr = (Array)a.Clone();
					for (int i = 0; i < arr.Length; i++) arr.SetValue(Remap(arr.GetValue(i), map), i);
					return arr;
				case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>):
					var copy = (IList)Activator.CreateInstance(value.GetType());
					foreach (object item in list) copy.Add(Remap(item, map));
					return copy;
				default: return value;
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			var c = new Coroutine(owner, routine, name);
			if (!owner.go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				c.done = true;
				return c;
			}
			owner.coroutines.Add(c);
			coroutines.Add(c);
			Advance(c);
			return c;
		}

		internal static void Stop(Coroutine c)
		{
			c.done = true;
			c.owner.coroutines.Remove(c);
			coroutines.Remove(c);
		}

		static void Advance(Coroutine c)
		{
			while (!c.done)
			{
				IEnumerator top = c.stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e) { Report(e); Stop(c); return; }
				if (c.done) return;
				if (!moved)
				{
					c.stack.Pop();
					if (c.stack.Count == 0) { Stop(c); return; }
					continue;
				}
				object current = top.Current;
				switch (current)
				{
					case IEnumerator nested: c.stack.Push(nested); continue;
					case WaitForSeconds w: c.waitFor = Time.time + w.seconds; return;
					case WaitForEndOfFrame _: c.waitFor = endOfFrame; return;
					case null: c.waitFor = Time.frameCount; return;
					default: c.waitFor = current; return;
				}
			}
		}

		static void RunCoroutines(bool frameEnd)
		{
			foreach (Coroutine c in coroutines.ToList())
			{
				if (c.done) continue;
				object w = c.waitFor;
				bool ready = frameEnd
					? w == endOfFrame
					: w switch
					{
						float t => Time.time >= t - 1e-5f,
						int frame => Time.frameCount > frame,
						WWW www => www.isDone,
						AsyncOperation op => op.isDone,
						Coroutine other => other.done,
						_ => w != endOfFrame,
					};
				if (ready) Advance(c);
			}
		}

		sealed class MainThread : TaskScheduler
		{
			readonly ConcurrentQueue<Task> queue = new ConcurrentQueue<Task>();
			[ThreadStatic] static bool inside;
			protected override void QueueTask(Task task) => queue.Enqueue(task);
			protected override bool TryExecuteTaskInline(Task task, bool queued)
			{
				if (!inside && queued) return false;
				bool was = inside;
				inside = true;
				try { return TryExecuteTask(task); }
				finally { inside = was; }
			}
			protected override IEnumerable<Task> GetScheduledTasks() => queue.ToArray();
			internal void RunQueued()
			{
				for (int n = queue.Count; n > 0 && queue.TryDequeue(out Task t); n--) TryExecuteTask(t);
			}
		}
	}
}
