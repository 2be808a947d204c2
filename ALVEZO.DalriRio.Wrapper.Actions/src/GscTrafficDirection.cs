/*
 * Direction codes 0 to 2; a zero-filled value reads as tfdIn.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscTrafficDirection
	public enum GscTrafficDirection
	{
		tfdUnknown = int.MaxValue,
		tfdUnspecified = 2,
		tfdOut = 1,
		tfdIn = 0,
	}
}

#pragma warning restore 1591
