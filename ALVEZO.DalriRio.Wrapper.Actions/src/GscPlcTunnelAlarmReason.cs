/*
 * Reason codes 0 to 2; a zero-filled value reads as tarPerson.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcTunnelAlarmReason
	public enum GscPlcTunnelAlarmReason
	{
		tarUnknown = int.MaxValue,
		tarWrongDirection = 2,
		tarPark = 1,
		tarPerson = 0,
	}
}

#pragma warning restore 1591
