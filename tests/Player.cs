using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game's state is static, as in the engine: one test plays at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the game as the example does: a fresh start at the menu, then the player's commands.
/// </summary>
static class Player
{
	static StringWriter output;

	/// <summary>
	/// Starts the game as a new install would, with the progress given.
	/// </summary>
	public static string Start (int progress = 0)
	{
		HelperClassTrigger.Count = progress;
		HelperClassTrigger.AddsCount = 0;
		HelperClass.Count = 0;
		output = new StringWriter ();
		Console.SetOut (output);
		Host.Start ();
		return output.ToString ();
	}

	/// <summary>
	/// Plays the commands and returns what they printed.
	/// </summary>
	public static string Play (params string[] commands)
	{
		int from = output.ToString ().Length;
		foreach (string command in commands)
			Host.Command (command);
		string printed = output.ToString ().Substring (from);
		Assert.DoesNotContain ("Exception", printed);
		return printed;
	}

	public static GameObject Find (string name)
	{
		return GameObject.Find (name);
	}

	public static bool Shown (string name)
	{
		return Find (name).GetComponent<UISprite> ().enabled;
	}

	public static bool Open (string name)
	{
		return Find (name).GetComponent<Collider> ().enabled;
	}

	public static int Count (string name)
	{
		return Engine.all.Count (go => go.name == name);
	}
}
