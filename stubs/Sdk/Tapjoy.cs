// Stand-in for the Tapjoy SDK's Unity side (an ad service, not rebuilt): UnityDependency logs the
// scene loads and unloads it is told of; ApiBindingAndroid.Install does nothing on this machine.
using UnityEngine;

namespace TapjoyUnity
{
	public abstract class TapjoyRuntimeCallbacks
	{
		public virtual string GetFyberUserId() => null;
	}
}

namespace TapjoyUnity.Internal
{
	public delegate TResult TapjoyFunc<TResult>();
	public delegate TResult TapjoyFunc<T, TResult>(T arg);

	public static class ApiBindingAndroid
	{
		public static int Installs { get; private set; }
		public static void Install() => Installs++;
	}

	public static class UnityDependency
	{
		public static TapjoyFunc<int> sceneCount;
		public static TapjoyFunc<int, object> GetSceneAt;
		public static TapjoyFunc<object, string> ToJson;

		public static void OnSceneLoaded(object scene, int buildIndex, string name, string path, int mode) => Debug.Log("Tapjoy scene loaded " + name);
		public static void OnSceneUnloaded(object scene, int buildIndex, string name, string path) => Debug.Log("Tapjoy scene unloaded " + name);
	}
}
