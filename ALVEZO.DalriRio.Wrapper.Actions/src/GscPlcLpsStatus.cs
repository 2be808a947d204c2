/*
 * Names status codes 0 to 4; zero is lstPositionOK, and lstUnknownArea (1) is a different member
 * from lstUnknown (int.MaxValue).
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcLpsStatus
	public enum GscPlcLpsStatus
	{
		lstUnknown = int.MaxValue,
		lstError = 4,
		lstInvalidID = 3,
		lstLastPosition = 2,
		lstUnknownArea = 1,
		lstPositionOK = 0,
	}
}

#pragma warning restore 1591
