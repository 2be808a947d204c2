/*
 * Codes 0 to 2 with pdnAuto highest; zero-filled values read as pdnDay.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcDayNightMode
	public enum GscPlcDayNightMode
	{
		pdnUnknown = int.MaxValue,
		pdnAuto = 2,
		pdnNight = 1,
		pdnDay = 0,
	}
}

#pragma warning restore 1591
