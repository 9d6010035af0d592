// Stand-in for the Unity engine's Object: the base of everything a scene holds. Not the engine;
// it keeps only what the game's scripts call.
namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Destroys a game object with its children at once; they get OnDisable.
		/// </summary>
		public static void Destroy (Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null)
				go.Kill ();
		}

		/// <summary>
		/// Keeps the root of the object's hierarchy when another level loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			Component component = target as Component;
			Transform root = component != null ? component.transform : ((GameObject)target).transform;
			while (root.parent != null)
				root = root.parent;
			root.gameObject.keep = true;
		}

		/// <summary>
		/// The first component of type T on an object that is active in hierarchy, or null.
		/// </summary>
		public static T FindObjectOfType<T> () where T : Object
		{
			foreach (GameObject go in Engine.objects)
				if (go.activeInHierarchy)
					foreach (Component component in go.components)
						if (component is T)
							return (T)(Object)component;
			return null;
		}
	}
}
