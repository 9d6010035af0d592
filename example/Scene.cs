using System;
using UnityEngine;

/// <summary>
/// What the editor does for a scene: objects with a name, a parent and a place, the components that
/// the scripts read, colliders with their tags, tweens, and the handlers that each tap runs.
/// </summary>
static class Scene
{
	public static GameObject Make (string name, GameObject parent, float x = 0f, float y = 0f, bool active = true)
	{
		GameObject go = new GameObject (name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3 (x, y, 0f);
		go.SetActive (active);
		return go;
	}

	public static GameObject Panel (string name, GameObject parent, bool active)
	{
		GameObject panel = Make (name, parent, 0f, 0f, active);
		panel.AddComponent<UIPanel> ();
		return panel;
	}

	public static UISprite Sprite (string name, GameObject parent, float x, float y, bool shown = true, string spriteName = null)
	{
		UISprite sprite = Make (name, parent, x, y).AddComponent<UISprite> ();
		sprite.enabled = shown;
		sprite.spriteName = spriteName;
		return sprite;
	}

	public static T Add<T> (this Component component) where T : Component, new()
	{
		return component.gameObject.AddComponent<T> ();
	}

	public static BoxCollider Collide (this Component component, string tag = null)
	{
		BoxCollider box = component.Add<BoxCollider> ();
		if (tag != null)
			component.tag = tag;
		return box;
	}

	/// <summary>
	/// The handlers run in turn on each tap that reaches the object, through its collider.
	/// </summary>
	public static void OnTap (this Component component, params Action[] handlers)
	{
		if (component.GetComponent<Collider> () == null)
			component.Collide ();
		UIButton button = component.GetComponent<UIButton> () ?? component.Add<UIButton> ();
		button.onClick.AddRange (handlers);
	}

	public static T Tween<T> (this Component component, bool playing = false, UITweener.Style style = UITweener.Style.Once) where T : UITweener, new()
	{
		T tween = component.Add<T> ();
		tween.enabled = playing;
		tween.style = style;
		return tween;
	}

	/// <summary>
	/// The pulse that hints at what to tap next.
	/// </summary>
	public static TweenScale Pulse (this Component component, bool playing = true)
	{
		return component.Tween<TweenScale> (playing, UITweener.Style.PingPong);
	}

	public static TweenPosition Slide (this Component component, float x, float y, bool playing = false)
	{
		TweenPosition slide = component.Tween<TweenPosition> (playing);
		slide.from = component.transform.localPosition;
		slide.to = new Vector3 (x, y, 0f);
		return slide;
	}

	/// <summary>
	/// A tool that the player drags: it follows the pointer while its cursor is enabled.
	/// </summary>
	public static UICursor Cursor (this Component component)
	{
		UICursor cursor = component.Add<UICursor> ();
		cursor.enabled = false;
		return cursor;
	}

	/// <summary>
	/// A tool that the player drags, with its script: a sprite, a collider, and a cursor that stays
	/// off until its step.
	/// </summary>
	public static T Tool<T> (string name, GameObject parent, float x, float y, bool shown = true) where T : Component, new()
	{
		UISprite sprite = Sprite (name, parent, x, y, shown);
		sprite.Collide ();
		sprite.Cursor ();
		return sprite.Add<T> ();
	}

	public static GameObject Particles (GameObject parent, bool active = false)
	{
		GameObject particles = Make ("Particals", parent, 0f, 0.9f, active);
		particles.AddComponent<ParticleEmitter> ();
		return particles;
	}

	/// <summary>
	/// The four balloons of a celebration, still until their gravity is turned on.
	/// </summary>
	public static void Balloons (GameObject parent)
	{
		for (int n = 1; n <= 4; n++)
			Make ("Baloon" + n, parent, -1.5f + n * 0.6f, 1.2f).AddComponent<Rigidbody> ();
	}
}
