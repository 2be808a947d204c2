/*
 * Three counter codes, 0 to 2; zero-filled values read as octIncoming.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcObtrackCounterType
	public enum GscPlcObtrackCounterType
	{
		octUnknown = int.MaxValue,
		octCommon = 2,
		octOutcoming = 1,
		octIncoming = 0,
	}
}

#pragma warning restore 1591
