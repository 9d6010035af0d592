/*
 * Three status bar behaviors, numbered 0 to 2 in order.
 */
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBStatusBarBehavior
	{
		Ignore = 0,
		RespectButtons = 1,
		Respect = 2
	}
}
