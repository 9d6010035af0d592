// Stand-in for the Unity engine's GameObject: a named, tagged object with components, shown or
// hidden with its parent. Not the engine; it keeps only what the game's scripts and the host call.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool keep;
		internal bool destroyed;
		bool active = true;

		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Shows or hides the object with its children: scripts that come into view get Awake and
		/// OnEnable (Start waits for the next frame), scripts that leave it get OnDisable.
		/// </summary>
		public void SetActive (bool value)
		{
			active = value;
			Engine.Refresh (this);
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components)
				if (component is T)
					return (T)(object)component;
			return default (T);
		}

		public T[] GetComponents<T> ()
		{
			List<T> found = new List<T> ();
			foreach (Component component in components)
				if (component is T)
					found.Add ((T)(object)component);
			return found.ToArray ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Behaviour behaviour = component as Behaviour;
			if (behaviour != null)
				Engine.Refresh (behaviour);
			return component;
		}

		/// <summary>
		/// As in Unity, only objects active in hierarchy are found, the oldest first.
		/// </summary>
		public static GameObject Find (string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}

		internal void Kill ()
		{
			foreach (Transform child in transform.children.ToArray ())
				child.gameObject.Kill ();
			destroyed = true;
			Engine.objects.Remove (this);
			Engine.Refresh (this);
		}
	}
}
