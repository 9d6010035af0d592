// Stand-in for the NGUI toolkit's input: one pointer, taps that reach an object through its enabled
// collider and run the handlers its button holds, and the cursor that follows the pointer. Not the
// toolkit.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class UICamera
{
	/// <summary>
	/// Where the player's finger is.
	/// </summary>
	public static Vector3 pointer;

	/// <summary>
	/// The finger goes onto the object; the tap reaches it only if it is active and its collider is
	/// enabled, and then runs the handlers of its button. Returns whether it reached.
	/// </summary>
	public static bool Tap (GameObject target)
	{
		pointer = target.transform.position;
		Collider collider = target.GetComponent<Collider> ();
		if (!target.activeInHierarchy || collider == null || !collider.enabled)
			return false;
		UIButton button = target.GetComponent<UIButton> ();
		if (button != null)
			foreach (Action handler in button.onClick)
				handler ();
		return true;
	}
}

public class UIButton : MonoBehaviour
{
	public List<Action> onClick = new List<Action> ();

	/// <summary>
	/// A button answers taps while its collider is enabled.
	/// </summary>
	public bool isEnabled
	{
		get { return GetComponent<Collider> ().enabled; }
		set { GetComponent<Collider> ().enabled = value; }
	}
}

/// <summary>
/// While enabled, its object follows the pointer.
/// </summary>
public class UICursor : MonoBehaviour
{
	void Update ()
	{
		transform.position = UICamera.pointer;
	}
}
