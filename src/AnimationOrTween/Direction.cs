/*
 * Three play directions, with Toggle at zero between Reverse and Forward.
 */
using UnityEngine;


namespace AnimationOrTween
{
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
