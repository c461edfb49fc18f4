using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The scene stack. Scenes are loaded additively by name; the top of the stack is the current
/// scene and the only one loaded. PUSH unloads the current scene and keeps its name on the stack,
/// REPLACE unloads it, POP unloads the top and loads the one below again, so its Start sets it up.
/// Each change raises SceneChageStart, waits sceneChageStartDelay, then raises SceneChageEnd with
/// the name of the scene now on top. A change asked for while another runs is ignored.
/// </summary>
public class BCSceneManager : SA.Pattern.Singleton<BCSceneManager>
{
	public enum ACTION { ACTION_PUSH, ACTION_REPLACE, ACTION_POP }

	/// <summary>
	/// One scene on the stack: its name and, while it is on top, its root object, which holds the
	/// scene's BCScene.
	/// </summary>
	public class SceneEntry
	{
		public string name;
		public GameObject scene;
	}

	public event Action<string> SceneChageStart;
	public event Action<string> SceneChageEnd;
	public event Action Exit;

	public bool resourceAutoUnLoad;
	public float sceneChageStartDelay;

	List<SceneEntry> mStack = new List<SceneEntry>();
	SceneEntry mLoading;
	bool mChanging;

	void Awake()
	{
		SceneManager.sceneLoaded += SceneLoaded;
	}

	/// <summary>
	/// A scene being loaded goes on top of the stack after its Awake and before its Start, so its
	/// Start finds itself as the current scene.
	/// </summary>
	void SceneLoaded(Scene scene, LoadSceneMode mode)
	{
		if (mLoading == null || scene.name != mLoading.name)
			return;
		mLoading.scene = scene.GetRootGameObjects()[0];
		if (!mStack.Contains(mLoading))
			mStack.Add(mLoading);
		mLoading = null;
	}

	public void Action(ACTION action, string sceneName = null, object param = null)
	{
		if (mChanging)
			return;
		mChanging = true;
		StartCoroutine(Change(action, sceneName));
	}

	IEnumerator Change(ACTION action, string sceneName)
	{
		if (SceneChageStart != null)
			SceneChageStart(sceneName);
		if (sceneChageStartDelay > 0f)
			yield return new WaitForSeconds(sceneChageStartDelay);

		SceneEntry top = CurrentScene();
		if (top != null)
		{
			if (action != ACTION.ACTION_PUSH)
				mStack.Remove(top);
			yield return SceneManager.UnloadSceneAsync(top.name);
		}

		if (action == ACTION.ACTION_POP)
			sceneName = SceneName();
		if (sceneName != string.Empty)
		{
			mLoading = action == ACTION.ACTION_POP ? CurrentScene() : new SceneEntry { name = sceneName };
			yield return SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
		}

		if (resourceAutoUnLoad)
			Resources.UnloadUnusedAssets();
		mChanging = false;
		if (SceneChageEnd != null)
			SceneChageEnd(SceneName());
	}

	public string SceneName()
	{
		SceneEntry top = CurrentScene();
		return top == null ? string.Empty : top.name;
	}

	public bool IsContainsScene(string sceneName)
	{
		return mStack.Exists(entry => entry.name == sceneName);
	}

	public SceneEntry CurrentScene()
	{
		return mStack.Count == 0 ? null : mStack[mStack.Count - 1];
	}

	public void LogStack()
	{
		Debug.Log("Scene stack: " + string.Join(" > ", mStack.ConvertAll(entry => entry.name).ToArray()));
	}

	/// <summary>
	/// The back key closes the current scene's newest wait layer, else asks the scene to go back;
	/// with one scene left it raises Exit.
	/// </summary>
	void Update()
	{
		if (!Input.GetKeyDown(KeyCode.Escape) || mChanging || CurrentScene() == null)
			return;
		BCScene scene = CurrentScene().scene.GetComponent<BCScene>();
		if (scene.CloseNewestLayer())
			return;
		if (mStack.Count > 1)
			scene.BackPressed();
		else if (Exit != null)
			Exit();
	}
}
