using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace TapjoyUnity.Internal
{
    /// <summary>
    /// Hooks Unity scene events and scene and JSON helpers into UnityDependency. The state is
    /// static, so this happens once per process, not once per instance.
    /// </summary>
    public sealed class TapjoyUnityInit : MonoBehaviour
    {
        static bool initialized;
        // cached system properties that we will need to query after we initialize
        static TapjoyFunc<object, string> cachedToJson;
        // unity load/unload callbacks
        static UnityAction<Scene, LoadSceneMode> cachedLoad;
        static UnityAction<Scene> cachedUnload;
        // cached scene functions
        static TapjoyFunc<int> cachedGetSceneCount;
        static TapjoyFunc<int, object> cachedGetSceneAt;

        void Awake()
        {
            // Without this flag, a second copy in a later scene would subscribe again and every
            // scene load and unload would be reported twice.
            if (!initialized) {
                initialized = true;
                ApiBindingAndroid.Install();
                // we need to store any system properties that we'll need to read after native setup
                if (cachedLoad == null)
                    cachedLoad = (scene, mode) => UnityDependency.OnSceneLoaded(scene, scene.buildIndex, scene.name, scene.path, (int)mode);
                // Cached delegate instances are reused, so the same object that was added can be
                // removed with -= later.
                SceneManager.sceneLoaded += cachedLoad;

                if (cachedUnload == null)
                    cachedUnload = (scene) => UnityDependency.OnSceneUnloaded(scene, scene.buildIndex, scene.name, scene.path);
                SceneManager.sceneUnloaded += cachedUnload;

                // cache running managed scenes, these will cover initial values that WON'T be in the async scene loader
                if (cachedGetSceneCount == null)
                    cachedGetSceneCount = () => SceneManager.sceneCount;
                // Lets the SDK list scenes that were already loaded before this subscription,
                // which sceneLoaded never reports.
                UnityDependency.sceneCount = cachedGetSceneCount;

                if (cachedGetSceneAt == null)
                    cachedGetSceneAt = (index) => SceneManager.GetSceneAt(index);
                UnityDependency.GetSceneAt = cachedGetSceneAt;

                if (cachedToJson == null)
                    cachedToJson = JsonUtility.ToJson;
                // JsonUtility.ToJson only serialises fields Unity can serialise, so objects passed
                // through this lose everything else.
                UnityDependency.ToJson = cachedToJson;
            }
        }
    }
}
