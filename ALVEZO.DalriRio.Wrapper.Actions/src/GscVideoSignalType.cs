/*
 * Two codes, 0 and 1; a zero-filled value reads as vstBAS.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscVideoSignalType
	public enum GscVideoSignalType
	{
		vstUnknown = int.MaxValue,
		vstFBAS = 1,
		vstBAS = 0,
	}
}

#pragma warning restore 1591
