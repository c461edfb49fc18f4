// Stand-in for Stan's Assets' SA.Pattern.Singleton<T> (own code from the callers): Instance and
// instance find the component in the loaded scenes or create an object that holds it.
using UnityEngine;

namespace SA.Pattern
{
	public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		static T cached;

		public static T Instance
		{
			get
			{
				if (cached == null)
				{
					cached = (T)FindObjectOfType(typeof(T));
					if (cached == null) cached = new GameObject(typeof(T).Name).AddComponent<T>();
				}
				return cached;
			}
		}

		public static T instance => Instance;
	}
}
