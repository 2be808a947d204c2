/*
 * Two direction codes, 0 and 1; zero-filled values read as oedExceed.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcObtrackExceedingDirection
	public enum GscPlcObtrackExceedingDirection
	{
		oedUnknown = int.MaxValue,
		oedFallBelow = 1,
		oedExceed = 0,
	}
}

#pragma warning restore 1591
