/*
 * Codes 0 to 2; oocUndefined (2) and oocUnknown (int.MaxValue) are distinct values.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcObtrackObjectClass
	public enum GscPlcObtrackObjectClass
	{
		oocUnknown = int.MaxValue,
		oocUndefined = 2,
		oocCar = 1,
		oocPerson = 0,
	}
}

#pragma warning restore 1591
