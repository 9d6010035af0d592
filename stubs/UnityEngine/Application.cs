// Stand-in for the Unity engine's Application, Time, Random, Debug and WaitForSeconds: levels are
// loaded at the end of the frame through what the host registered in Engine.levels, and URLs and
// logs are printed. Not the engine.
using System;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// At the end of this frame every object but those kept by DontDestroyOnLoad is destroyed
		/// and level n is built.
		/// </summary>
		public static void LoadLevel (int index)
		{
			Engine.pendingLevel = index;
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL: " + url);
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return 1f / 60f; } }
		public static float time { get { return (float)Engine.now; } }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		public static float Range (float min, float max)
		{
			return min + (float)random.NextDouble () * (max - min);
		}

		/// <summary>
		/// As in Unity, max is left out for whole numbers.
		/// </summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}

// Stand-in for the Unity UI namespace, which the game names and does not use.
namespace UnityEngine.UI
{
}
