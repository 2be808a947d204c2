/*
 * Status codes 0 to 3; a zero-filled value reads as pumStarted.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcPumpStatus
	public enum GscPlcPumpStatus
	{
		pumUnknown = int.MaxValue,
		pumAmount = 3,
		pumCleared = 2,
		pumStopped = 1,
		pumStarted = 0,
	}
}

#pragma warning restore 1591
