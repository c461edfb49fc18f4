// Replacement for the NGUI widgets the scripts use (not NGUI itself, own code from the callers):
// labels, sprites and panels keep their state; a button runs its onClick delegates when tapped and
// enabled; a slider runs onChange when its value changes; an input writes its label; the tweens
// really move scale, position, rotation and alpha over frames and stop at their end value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class EventDelegate
{
	public class Parameter
	{
		public UnityEngine.Object obj;
		public Type expectedType = typeof(void);
		public Parameter() { }
		public Parameter(UnityEngine.Object obj) { this.obj = obj; }
	}

	public MonoBehaviour target;
	public string methodName;
	public Parameter[] parameters;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		this.target = target;
		this.methodName = methodName;
		MethodInfo m = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		parameters = new Parameter[m == null ? 0 : m.GetParameters().Length];
	}

	internal EventDelegate Copy(Func<UnityEngine.Object, UnityEngine.Object> map) => new EventDelegate((MonoBehaviour)map(target), methodName)
	{
		parameters = parameters.Select(p => p == null ? null : new Parameter(map(p.obj)) { expectedType = p.expectedType }).ToArray()
	};

	public bool Execute()
	{
		if (target == null) return false;
		MethodInfo m = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		try { m.Invoke(target, parameters.Select(p => (object)p?.obj).ToArray()); }
		catch (TargetInvocationException e) { Player.Report(e); }
		return true;
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate d in list.ToList()) d.Execute();
	}
}

public class UIRect : MonoBehaviour
{
	/// <summary>
	/// A plain field: on a widget it is not tied to color.a, whereas NGUI's UIWidget alpha reads
	/// and writes the colour's alpha.
	/// </summary>
	public float alpha = 1f;
}

public class UIWidget : UIRect
{
	public Color color = Color.white;
	/// <summary>
	/// Empty body: nothing is resized, while NGUI sizes the widget to its sprite or texture.
	/// </summary>
	public void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public Color effectColor = Color.black;
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;
}

public class UI2DSprite : UIWidget
{
	public Sprite sprite2D;
}

public class UIPanel : UIRect
{
	public int depth;
	public Vector2 clipOffset;
	public Vector4 clipRange;
}

public class UICamera : MonoBehaviour
{
	public bool useMouse = true;
	public bool useTouch = true;
}

public class UIButton : MonoBehaviour
{
	public string normalSprite = string.Empty;
	public List<EventDelegate> onClick = new List<EventDelegate>();
	/// <summary>
	/// Reads only the component's enabled flag and cannot be set, whereas NGUI's also checks the
	/// collider and has a setter.
	/// </summary>
	public bool isEnabled => enabled;

	/// <summary>A tap: ignored while the button is disabled, as NGUI does.</summary>
	public void OnClick()
	{
		if (isEnabled && gameObject.activeInHierarchy) EventDelegate.Execute(onClick);
	}
}

public class UISlider : MonoBehaviour
{
	float current;
	bool notifying;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	public float value
	{
		get => current;
		set
		{
			float v = Mathf.Clamp01(value);
			if (v == current) return;
			current = v;
			if (notifying) return;
			notifying = true;
			try { EventDelegate.Execute(onChange); }
			finally { notifying = false; }
		}
	}

	public float sliderValue { get => value; set => this.value = value; }
}

public class UIInput : MonoBehaviour
{
	public UILabel label;
	string text = string.Empty;
	public string value
	{
		get => text;
		set
		{
			text = value ?? string.Empty;
			if (label != null) label.text = text;
		}
	}
}

public class UIGrid : MonoBehaviour
{
	public float cellHeight = 100f;
	public bool repositionNow;
	/// <summary>
	/// Always stacks active children down a single column by cellHeight, ignoring the cell width,
	/// arrangement and sorting that NGUI's grid uses.
	/// </summary>
	public void Reposition()
	{
		repositionNow = false;
		int i = 0;
		foreach (Transform t in transform)
			if (t.gameObject.activeSelf && !t.gameObject.Equals(null)) t.localPosition = new Vector3(0, -cellHeight * i++, 0);
	}
}

public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, PingPong }
	public Style style = Style.Once;
	public float delay;
	public float duration = 1f;
	float elapsed;

	/// <summary>Gets or adds the tween and restarts it; a zero duration jumps to the end at once.</summary>
	protected static T Begin<T>(GameObject go, float duration, Action<T> setFromTo) where T : UITweener
	{
		T tween = go.GetComponent<T>() ?? go.AddComponent<T>();
		tween.duration = duration;
		tween.delay = 0f;
		tween.style = Style.Once;
		tween.elapsed = 0f;
		setFromTo(tween);
		tween.enabled = duration > 0f;
		if (duration <= 0f) tween.OnUpdate(1f);
		return tween;
	}

	/// <summary>
	/// Progress is linear in time, with no animation curve and no onFinished delegates at the end,
	/// unlike NGUI's tweener.
	/// </summary>
	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		float f = duration <= 0f ? 1f : (elapsed - delay) / duration;
		if (style == Style.Once && f >= 1f)
		{
			OnUpdate(1f);
			enabled = false;
			return;
		}
		if (style == Style.PingPong) { f %= 2f; if (f > 1f) f = 2f - f; }
		OnUpdate(f);
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenScale : UITweener
{
	public Vector3 from, to;
	public static TweenScale Begin(GameObject go, float duration, Vector3 scale) =>
		Begin<TweenScale>(go, duration, t => { t.from = go.transform.localScale; t.to = scale; });
	protected override void OnUpdate(float f) => transform.localScale = Vector3.LerpUnclamped(from, to, f);
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) =>
		Begin<TweenPosition>(go, duration, t => { t.from = go.transform.localPosition; t.to = pos; });
	protected override void OnUpdate(float f) => transform.localPosition = Vector3.LerpUnclamped(from, to, f);
}

public class TweenRotation : UITweener
{
	public Vector3 from, to;
	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot) =>
		Begin<TweenRotation>(go, duration, t => { t.from = go.transform.localEulerAngles; t.to = rot.eulerAngles; });
	protected override void OnUpdate(float f) => transform.localRotation = Quaternion.Euler(Vector3.LerpUnclamped(from, to, f));
}

public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;
	public float value { get; private set; } = 1f;
	public static TweenAlpha Begin(GameObject go, float duration, float alpha) =>
		Begin<TweenAlpha>(go, duration, t => { t.from = t.value; t.to = alpha; });
	protected override void OnUpdate(float f)
	{
		value = Mathf.Lerp(from, to, f);
		foreach (UIRect r in gameObject.GetComponents<UIRect>()) r.alpha = value;
	}
}
