// The host's part of a Unity project, what its scene and prefab files hold: helpers that build
// objects, wire a script's public fields to children of the same name, and bind buttons to the
// handler their name implies.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example
{
	static class Build
	{
		public static GameObject Go(string name, GameObject parent = null, bool active = true)
		{
			var go = new GameObject(name);
			if (parent != null) go.transform.SetParent(parent.transform);
			go.SetActive(active);
			return go;
		}

		public static T Add<T>(GameObject go) where T : Component => go.GetComponent<T>() ?? go.AddComponent<T>();

		public static T Add<T>(string name, GameObject parent, bool active = true) where T : Component => Add<T>(Go(name, parent, active));

		public static GameObject Find(GameObject root, string name) =>
			Player.Tree(root).FirstOrDefault(g => g.name == name);

		/// <summary>A child under path a/b/c, made where missing.</summary>
		public static GameObject Path(GameObject root, string path)
		{
			GameObject at = root;
			foreach (string part in path.Split('/'))
				at = at.transform.Find(part)?.gameObject ?? Go(part, at);
			return at;
		}

		/// <summary>A UIButton whose onClick calls target.method, with the button as argument where the method takes one.</summary>
		public static GameObject Button(GameObject go, MonoBehaviour target, string method)
		{
			var button = Add<UIButton>(go);
			var d = new EventDelegate(target, method);
			if (d.parameters.Length == 1) d.parameters[0] = new EventDelegate.Parameter(go) { expectedType = typeof(GameObject) };
			button.onClick.Add(d);
			return go;
		}

		public static GameObject Button(string name, GameObject parent, MonoBehaviour target, string method, bool active = true) =>
			Button(Find(parent, name) ?? Go(name, parent, active), target, method);

		public static UISlider Slider(string name, GameObject parent, MonoBehaviour target, string method)
		{
			GameObject go = Find(parent, name) ?? Go(name, parent);
			var slider = Add<UISlider>(go);
			var d = new EventDelegate(target, method);
			if (d.parameters.Length == 1) d.parameters[0] = new EventDelegate.Parameter(go);
			slider.onChange.Add(d);
			return slider;
		}

		/// <summary>
		/// Fills the script's unset public fields from the children that bear their names, making
		/// the child (with the needed widget) where none exists. Arrays and the game's own scripts
		/// are left to the caller.
		/// </summary>
		public static T Wire<T>(T script, GameObject root = null) where T : Component
		{
			root ??= script.gameObject;
			for (Type t = script.GetType(); t != null && t.Assembly != typeof(GameObject).Assembly && t.Assembly != typeof(UILabel).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (f.GetValue(script) is UnityEngine.Object o && o != null) continue;
					if (f.FieldType == typeof(GameObject)) f.SetValue(script, Find(root, f.Name) ?? Go(f.Name, root));
					else if (typeof(Component).IsAssignableFrom(f.FieldType) && f.FieldType.Assembly != typeof(Main_script).Assembly)
					{
						GameObject go = Find(root, f.Name) ?? Go(f.Name, root);
						f.SetValue(script, go.GetComponent(f.FieldType) ?? go.AddComponent(f.FieldType));
					}
				}
			return script;
		}

		public static T[] Many<T>(GameObject parent, string prefix, int count, int first = 0) where T : Component =>
			Enumerable.Range(first, count).Select(i => Add<T>(Find(parent, prefix + i) ?? Go(prefix + i, parent))).ToArray();

		public static Sprite[] Sprites(string prefix, int count) =>
			Enumerable.Range(0, count).Select(i => new Sprite { name = prefix + i }).ToArray();

		public static void Children(GameObject parent, int count, bool active = false)
		{
			for (int i = parent.transform.childCount; i < count; i++) Go(parent.name + "_" + i, parent, active);
		}
	}
}
