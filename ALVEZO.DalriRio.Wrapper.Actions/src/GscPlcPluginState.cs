/*
 * Codes 0 to 2; a zero-filled value reads as ppsInternalState.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcPluginState
	public enum GscPlcPluginState
	{
		ppsUnknown = int.MaxValue,
		ppsDisconnected = 2,
		ppsConnected = 1,
		ppsInternalState = 0,
	}
}

#pragma warning restore 1591
