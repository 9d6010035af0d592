// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: what a script reaches
// of its object, its enabled state, coroutines and Invoke. Not the engine.
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		bool on = true;
		internal bool awake;
		internal bool live;
		internal bool started;

		/// <summary>
		/// Turning a script on or off on an active object calls its OnEnable or OnDisable.
		/// </summary>
		public bool enabled
		{
			get { return on; }
			set
			{
				on = value;
				Engine.Refresh (this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the routine up to its first yield now; the engine resumes it on the frame it waits
		/// for, while the object stays active.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (new Engine.Routine { owner = this, steps = routine });
		}

		/// <summary>
		/// Drops the coroutines that this script started and that still wait; an Invoke stays.
		/// </summary>
		public void StopAllCoroutines ()
		{
			Engine.Stop (this);
		}

		/// <summary>
		/// Calls the named method of this script after the given seconds.
		/// </summary>
		public void Invoke (string methodName, float time)
		{
			Engine.Schedule (new Engine.Routine { owner = this, method = methodName }, time);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}
}
