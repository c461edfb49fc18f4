using UnityEngine;

/// <summary>
/// Base of every popup that waits on a scene; EndLayer takes it off its scene's stack.
/// </summary>
public class BCLayer : MonoBehaviour
{
	public BCScene mScene;

	public virtual void StartLayer()
	{
	}

	public virtual void EndLayer()
	{
		if (mScene != null)
			mScene.RemoveWaitLayer(this);
	}
}
