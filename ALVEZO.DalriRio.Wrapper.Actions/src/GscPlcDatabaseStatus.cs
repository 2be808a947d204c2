/*
 * Names status codes 0 to 2; a zero-filled value reads as dbsEmpty.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcDatabaseStatus
	public enum GscPlcDatabaseStatus
	{
		dbsUnknown = int.MaxValue,
		dbsFileAdded = 2,
		dbsReady = 1,
		dbsEmpty = 0,
	}
}

#pragma warning restore 1591
