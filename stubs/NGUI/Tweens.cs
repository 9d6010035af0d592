// Stand-in for the NGUI toolkit's tweens: each plays a factor between 0 and 1 over its duration
// while enabled, once, in a loop or back and forth; TweenPosition moves its object with it. Not the
// toolkit: scale, alpha and rotation are not drawn, so those tweens only keep their factor.
using AnimationOrTween;
using UnityEngine;

public class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public Style style;
	public float duration = 1f;
	public Direction direction = Direction.Forward;
	public float tweenFactor;

	public void PlayForward ()
	{
		direction = Direction.Forward;
		enabled = true;
	}

	public void PlayReverse ()
	{
		direction = Direction.Reverse;
		enabled = true;
	}

	/// <summary>
	/// A tween played once stops itself at its end.
	/// </summary>
	void Update ()
	{
		tweenFactor += Time.deltaTime / duration * (int)direction;
		if (style == Style.Loop)
			tweenFactor -= (float)System.Math.Floor (tweenFactor);
		else if (style == Style.PingPong && (tweenFactor > 1f || tweenFactor < 0f)) {
			tweenFactor = tweenFactor > 1f ? 2f - tweenFactor : -tweenFactor;
			direction = (Direction)(-(int)direction);
		} else if (tweenFactor >= 1f || tweenFactor <= 0f) {
			tweenFactor = System.Math.Clamp (tweenFactor, 0f, 1f);
			enabled = false;
		}
		Sample (tweenFactor);
	}

	protected virtual void Sample (float factor)
	{
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void Sample (float factor)
	{
		transform.localPosition = Vector3.Lerp (from, to, factor);
	}
}

public class TweenScale : UITweener
{
}

public class TweenAlpha : UITweener
{
}

public class TweenRotation : UITweener
{
}
