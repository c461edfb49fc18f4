/*
 * Gives one shared component that builds and starts tweens on a GameObject with a delay and fixed
 * or given endpoints. Each helper returns the tween so callers can set more options on it. Every
 * helper starts the tween with Begin toward the target, then overwrites from, delay and sometimes
 * style. setEventDelegate builds a callback that passes a GameObject into a method named by a
 * string.
 */
using UnityEngine;

public class TweenScript : MonoBehaviour
{
	#region singleton
	private static TweenScript _instance;
	public static TweenScript Instance {
		
		// The getter is synchronized and resolves the instance in this order: the cached field,
		// then any TweenScript already in the scene, then a GameObject named after the type. That
		// GameObject is created if absent, and the component is added to it.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get {
			if (_instance == null) {
				
				_instance = (TweenScript)FindObjectOfType (typeof(TweenScript));
				
				if (_instance == null) {
					
					string name = typeof(TweenScript).ToString ();
					GameObject obj = GameObject.Find (name);
					
					if (obj == null) {
						
						obj = new GameObject ();
						obj.name = name;
					}

					_instance = obj.AddComponent<TweenScript> ();
				}
			}
			
			return _instance;
		}
	}
	#endregion

	public TweenScale setTweenScaleCharacter (GameObject gameObject, float delay, float duration, Vector3 scaleFrom, Vector3 scaleTo)
	{
		TweenScale tween = TweenScale.Begin (gameObject, duration, scaleTo);
		// from is assigned after Begin, so the tween starts at scaleFrom rather than the object's
		// current scale. The overload without scaleFrom leaves from as Begin set it.
		tween.from = scaleFrom;
		tween.delay = delay;

		return tween;
	}


	public TweenScale setTweenScale (GameObject gameObject, float delay, float duration, Vector3 scaleTo)
	{
		TweenScale tween = TweenScale.Begin (gameObject, duration, scaleTo);
		tween.delay = delay;
		
		return tween;
	}

	public TweenScale setTweenScale (GameObject gameObject, float delay, float duration, Vector3 scaleFrom, Vector3 scaleTo)
	{
		TweenScale tween = TweenScale.Begin (gameObject, duration, scaleTo);
		tween.from = scaleFrom;
		tween.delay = delay;
		
		return tween;
	}

	public TweenScale setTweenScaleUp (GameObject gameObject, float delay, float duration)
	{
		// Grows the object from zero to unit scale; setTweenScaleDown below runs the same tween in
		// reverse.
		Vector3 scaleFrom = new Vector3(0.0f, 0.0f, 0.0f);
		Vector3 scaleTo = new Vector3(1f, 1f, 1f);

		TweenScale tween = TweenScale.Begin (gameObject, duration, scaleTo);
		tween.from = scaleFrom;
		tween.delay = delay;
		
		return tween;
	}

	public TweenScale setTweenScaleDown (GameObject gameObject, float delay, float duration)
	{
		Vector3 scaleFrom = new Vector3(1f, 1f, 1f);
		Vector3 scaleTo = new Vector3(0.0f, 0.0f, 0.0f);

		
		TweenScale tween = TweenScale.Begin (gameObject, duration, scaleTo);
		tween.from = scaleFrom;
		tween.delay = delay;
		
		return tween;
	}

	public TweenScale setTweenScalePingPong (GameObject gameObject, float delay, float duration)
	{
		Vector3 scaleFrom = new Vector3(1f, 1f, 1f);
		// With PingPong the scale keeps going back and forth between normal size and 10 percent
		// larger.
		Vector3 scaleTo = new Vector3(1.1f, 1.1f, 1.1f);

		
		TweenScale tween = TweenScale.Begin (gameObject, duration, scaleTo);
		tween.from = scaleFrom;
		tween.delay = delay;
		tween.style = UITweener.Style.PingPong;

		return tween;
	}

	public TweenPosition setTweenPosition (GameObject gameObject, float delay, float duration, Vector3 positionFrom, Vector3 positionTo)
	{
		TweenPosition tween = TweenPosition.Begin (gameObject, duration, positionTo);
		tween.from = positionFrom;
		tween.delay = delay;
		
		return tween;
	}

	public TweenPosition setTweenPosition (GameObject gameObject, float delay, float duration, Vector3 positionTo)
	{
		TweenPosition tween = TweenPosition.Begin (gameObject, duration, positionTo);
		tween.delay = delay;
		
		return tween;
	}

	public TweenRotation setTweenRotation (GameObject gameObject, float delay, float duration, Vector3 RotationFrom, Vector3 RotationTo)
	{
		// The target is converted from Euler angles to a Quaternion for Begin, while from takes
		// the Euler vector directly. Unlike the scale and position helpers that take endpoints,
		// this one always ping-pongs.
		TweenRotation tween = TweenRotation.Begin (gameObject, duration, Quaternion.Euler(RotationTo));
		tween.from = RotationFrom;
		tween.delay = delay;
		tween.style = UITweener.Style.PingPong;

	
		return tween;
	}

	public TweenAlpha setTweenAlpha (GameObject gameObject, float delay, float duration, float alphaFrom, float alphaTo)
	{
		TweenAlpha tween = TweenAlpha.Begin (gameObject, duration, alphaTo);
		tween.from = alphaFrom;
		tween.delay = delay;
		
		return tween;
	}


	public TweenAlpha setTweenAlphaPingPong (GameObject gameObject, float delay, float duration)
	{
		// Fades repeatedly between 0.3 and full opacity; the caller gives only timing, not alpha
		// values.
		TweenAlpha tween = TweenAlpha.Begin (gameObject, duration, 1.0f);
		tween.from = 0.3f;

		tween.delay = delay;
		tween.style = UITweener.Style.PingPong;
		
		return tween;
	}

	public EventDelegate setEventDelegate (GameObject _gameObject, MonoBehaviour _target, string _action)
	{
		// The delegate calls the method named _action on _target with _gameObject as its first
		// argument, so that method is expected to take a GameObject.
		EventDelegate ed = new EventDelegate (_target, _action);
		EventDelegate.Parameter par = new EventDelegate.Parameter ();
		par.obj = _gameObject.gameObject;
		par.expectedType = typeof(GameObject);
		ed.parameters [0] = par;
		
		return ed;
	}
}
