// Stand-in for the Unity engine's physics components that the game's scripts touch: colliders as
// boxes in the plane, a Rigidbody's gravity switch and the legacy particle emitter's switch.
// Not the engine: nothing is simulated beyond the overlap of colliders.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3 (0.2f, 0.2f, 0f);

		internal bool Overlaps (BoxCollider other)
		{
			Vector3 a = transform.position;
			Vector3 b = other.transform.position;
			return Math.Abs (a.x - b.x) * 2 < size.x + other.size.x && Math.Abs (a.y - b.y) * 2 < size.y + other.size.y;
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity;
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}
}
