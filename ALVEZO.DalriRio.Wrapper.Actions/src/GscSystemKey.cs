/*
 * Key codes 0 to 3 and 256; values 4 to 255 have no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscSystemKey
	public enum GscSystemKey
	{
		keyUnknown = int.MaxValue,
		keyReporter1 = 256,
		keyDisplay4 = 3,
		keyDisplay3 = 2,
		keyDisplay2 = 1,
		keyDisplay1 = 0,
	}
}

#pragma warning restore 1591
