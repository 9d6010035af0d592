using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The host's part: it registers the levels as the build settings would, loads the menu and plays
/// the commands tap, drag, wait and show. A tap or a drag takes two frames: the one that the input
/// comes in, and the one the player sees next, after a level that it loads has started.
/// </summary>
public static class Host
{
	public static void Start ()
	{
		Engine.Reset ();
		Engine.levels[0] = Menu.Build;
		Engine.levels[1] = Selection.Build;
		UICamera.pointer = new Vector3 ();
		Application.LoadLevel (0);
		Engine.Frame ();
		Engine.Frame ();
	}

	public static void Command (string line)
	{
		string[] words = line.Trim ().Split (new[] { ' ' }, 2);
		if (words[0] == "")
			return;
		Console.WriteLine ("> " + line.Trim ());
		string name = words.Length > 1 ? words[1] : "";
		switch (words[0]) {
		case "tap":
			Engine.Frame (() => {
				GameObject target = Find (name);
				if (target != null && !UICamera.Tap (target))
					Console.WriteLine ("The tap on " + name + " does nothing");
			});
			Engine.Frame ();
			break;
		case "drag":
			Engine.Frame (() => {
				GameObject target = Find (name);
				if (target != null)
					UICamera.pointer = target.transform.position;
			});
			Engine.Frame ();
			break;
		case "wait":
			Engine.Run (float.Parse (name, CultureInfo.InvariantCulture));
			break;
		case "show":
			Console.WriteLine (Show (name));
			break;
		default:
			Console.WriteLine ("Commands: tap NAME, drag NAME, wait SECONDS, show NAME");
			break;
		}
	}

	static GameObject Find (string name)
	{
		GameObject target = GameObject.Find (name);
		if (target == null)
			Console.WriteLine ("No " + name + " in view");
		return target;
	}

	/// <summary>
	/// What the player would see of the object: the one in view, else a hidden one.
	/// </summary>
	static string Show (string name)
	{
		GameObject go = null;
		foreach (GameObject each in Engine.all)
			if (each.name == name && (go == null || each.activeInHierarchy && !go.activeInHierarchy))
				go = each;
		if (go == null)
			return "No " + name;
		List<string> parts = new List<string> { name + ": " + (go.activeInHierarchy ? "active" : "hidden") + " at " + go.transform.position };
		UISprite sprite = go.GetComponent<UISprite> ();
		if (sprite != null)
			parts.Add ("sprite " + (sprite.enabled ? "shown" : "hidden") + (sprite.spriteName != null ? " " + sprite.spriteName : "") + (sprite.fillAmount < 1f ? string.Format (CultureInfo.InvariantCulture, " fill {0:0.00}", sprite.fillAmount) : ""));
		Collider collider = go.GetComponent<Collider> ();
		if (collider != null)
			parts.Add ("collider " + (collider.enabled ? "on" : "off"));
		UICursor cursor = go.GetComponent<UICursor> ();
		if (cursor != null && cursor.enabled)
			parts.Add ("follows the pointer");
		foreach (UITweener tween in go.GetComponents<UITweener> ())
			parts.Add (string.Format (CultureInfo.InvariantCulture, "{0} {1} {2:0.00} {3}", tween.GetType ().Name, tween.direction, tween.tweenFactor, tween.enabled ? "playing" : "stopped"));
		Rigidbody body = go.GetComponent<Rigidbody> ();
		if (body != null)
			parts.Add ("gravity " + (body.useGravity ? "on" : "off"));
		UIPanel panel = go.GetComponent<UIPanel> ();
		if (panel != null)
			parts.Add (string.Format (CultureInfo.InvariantCulture, "alpha {0:0.00}", panel.alpha));
		ParticleEmitter emitter = go.GetComponent<ParticleEmitter> ();
		if (emitter != null)
			parts.Add (emitter.emit ? "emitting" : "not emitting");
		return string.Join ("; ", parts);
	}
}
