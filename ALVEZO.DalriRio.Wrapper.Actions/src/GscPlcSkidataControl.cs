/*
 * Codes run 1 to 4 with no zero member, so a zero-filled value has no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcSkidataControl
	public enum GscPlcSkidataControl
	{
		sdcUnknown = int.MaxValue,
		sdcConnectionLost = 4,
		sdcDisconnected = 3,
		sdcConnectionFailed = 2,
		sdcConnectionOk = 1,
	}
}

#pragma warning restore 1591
