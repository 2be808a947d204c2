/*
 * Status codes 0 to 2; zero-filled values read as posStarted.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcPOSStatus
	public enum GscPlcPOSStatus
	{
		posUnknown = int.MaxValue,
		posStopped = 2,
		posCleared = 1,
		posStarted = 0,
	}
}

#pragma warning restore 1591
