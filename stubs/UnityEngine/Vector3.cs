// Stand-in for the Unity engine's Vector3 and Quaternion: the arithmetic that the game's scripts
// call. Not the engine.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		/// <summary>
		/// The point a share t of the way from a to b, t kept within 0..1.
		/// </summary>
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}

		/// <summary>
		/// Moves from current toward target by at most maxDistanceDelta, never past it.
		/// </summary>
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 gap = target - current;
			float distance = gap.magnitude;
			if (distance <= maxDistanceDelta || distance == 0f)
				return target;
			return current + gap * (maxDistanceDelta / distance);
		}

		public static float Distance (Vector3 a, Vector3 b)
		{
			return (b - a).magnitude;
		}

		public override string ToString ()
		{
			return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00})", x, y);
		}
	}

	/// <summary>
	/// Kept as its Euler angles, which is all the scripts give it.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler (float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3 (x, y, z) };
		}
	}
}
