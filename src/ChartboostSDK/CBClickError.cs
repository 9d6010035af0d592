/*
 * Four reasons a click can fail, numbered from zero in order.
 */
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBClickError
	{
		UriInvalid,
		UriUnrecognized,
		AgeGateFailure,
		Internal
	}
}
