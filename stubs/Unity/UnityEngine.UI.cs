// Stand-in for UnityEngine.UI and UnityEngine.Events (not Unity): plain state for the uGUI widgets
// that BC21ADLib fills (Image, Text, RawImage, Button with its onClick event, CanvasScaler).
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void RemoveAllListeners() => listeners.Clear();
		public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
		public RectTransform rectTransform => transform as RectTransform;
	}

	public class Image : Graphic { public Sprite sprite; }
	public class RawImage : Graphic { public Texture texture; }
	public class Text : Graphic { public string text = string.Empty; }

	public class Button : MonoBehaviour
	{
		public class ButtonClickedEvent : Events.UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class CanvasScaler : MonoBehaviour { public Vector2 referenceResolution; }
}
