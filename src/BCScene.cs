using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every scene script: keeps the scene's wait layers (open popups), newest last.
/// </summary>
public class BCScene : MonoBehaviour
{
	List<BCLayer> mWaitLayers = new List<BCLayer>();

	public virtual void EndScene()
	{
		BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_POP);
	}

	public virtual void BackPressed()
	{
		EndScene();
	}

	public void AddWaitLayer(BCLayer layer)
	{
		layer.mScene = this;
		mWaitLayers.Add(layer);
		layer.StartLayer();
	}

	public void RemoveWaitLayer(BCLayer layer)
	{
		mWaitLayers.Remove(layer);
	}

	public bool CloseNewestLayer()
	{
		mWaitLayers.RemoveAll(layer => layer == null);
		if (mWaitLayers.Count == 0)
			return false;
		mWaitLayers[mWaitLayers.Count - 1].EndLayer();
		return true;
	}
}
