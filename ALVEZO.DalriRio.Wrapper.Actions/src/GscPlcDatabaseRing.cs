/*
 * Each ring name is one above its value: dbrRing1 is 0 and dbrRing8 is 7, with dbrUnknown at
 * int.MaxValue.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcDatabaseRing
	public enum GscPlcDatabaseRing
	{
		dbrUnknown = int.MaxValue,
		dbrRing8 = 7,
		dbrRing7 = 6,
		dbrRing6 = 5,
		dbrRing5 = 4,
		dbrRing4 = 3,
		dbrRing3 = 2,
		dbrRing2 = 1,
		dbrRing1 = 0,
	}
}

#pragma warning restore 1591
