/*
 * Change codes 0 to 2; a zero-filled value reads as rckAdded.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcResourceChangeKind
	public enum GscPlcResourceChangeKind
	{
		rckUnknown = int.MaxValue,
		rckModified = 2,
		rckRemoved = 1,
		rckAdded = 0,
	}
}

#pragma warning restore 1591
