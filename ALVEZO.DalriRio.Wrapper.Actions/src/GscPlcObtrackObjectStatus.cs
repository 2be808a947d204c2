/*
 * Codes 0 to 4; oosUndefined is 3 while oosUnknown is int.MaxValue, and zero reads as oosStarting.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcObtrackObjectStatus
	public enum GscPlcObtrackObjectStatus
	{
		oosUnknown = int.MaxValue,
		oosDeleted = 4,
		oosUndefined = 3,
		oosLeaving = 2,
		oosStationary = 1,
		oosStarting = 0,
	}
}

#pragma warning restore 1591
