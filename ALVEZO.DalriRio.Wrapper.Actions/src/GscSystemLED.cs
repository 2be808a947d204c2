/*
 * LED codes 0 to 3 and 9 to 12; values 4 to 8 have no name, and zero reads as ledError.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscSystemLED
	public enum GscSystemLED
	{
		ledUnknown = int.MaxValue,
		ledIOI43a4 = 12,
		ledIOI43a3 = 11,
		ledIOI43a2 = 10,
		ledIOI43a1 = 9,
		ledYellow = 3,
		ledGreen = 2,
		ledRecord = 1,
		ledError = 0,
	}
}

#pragma warning restore 1591
