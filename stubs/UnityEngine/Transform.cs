// Stand-in for the Unity engine's Transform: a place and a turn, relative to the parent, so a
// child moves with its parent. Not the engine; scale is left out.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 localPosition;
		public Quaternion rotation;

		/// <summary>
		/// Setting the parent keeps the world position, as in Unity.
		/// </summary>
		public Transform parent
		{
			get { return up; }
			set
			{
				Vector3 world = position;
				if (up != null)
					up.children.Remove (this);
				up = value;
				if (up != null)
					up.children.Add (this);
				position = world;
			}
		}

		public Vector3 position
		{
			get { return up == null ? localPosition : up.position + localPosition; }
			set { localPosition = up == null ? value : value - up.position; }
		}
	}
}
