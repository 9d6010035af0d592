/*
 * Three enable conditions; DoNothing is zero and the default value.
 */
using UnityEngine;

namespace AnimationOrTween
{
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}
}
