/*
 * Three disable conditions, with DoNotDisable at zero between the directional ones.
 */
using UnityEngine;

namespace AnimationOrTween
{
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
