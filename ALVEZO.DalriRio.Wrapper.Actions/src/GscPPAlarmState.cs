/*
 * Two-state code, 0 or 1; default(GscPPAlarmState) is pasNormal, not pasUnknown.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPPAlarmState
	public enum GscPPAlarmState
	{
		pasUnknown = int.MaxValue,
		pasAlarm = 1,
		pasNormal = 0,
	}
}

#pragma warning restore 1591
