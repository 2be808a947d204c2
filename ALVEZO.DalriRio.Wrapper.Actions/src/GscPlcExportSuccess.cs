/*
 * Names result codes 0 to 6 plus exsUnknown; since exsSuccess is 0, a zero-filled value reads as
 * success.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcExportSuccess
	public enum GscPlcExportSuccess
	{
		exsUnknown = int.MaxValue,
		exsConnectionError = 6,
		exsQueueSizeReached = 5,
		exsNoUserRights = 4,
		exsLowDiscSpace = 3,
		exsAborted = 2,
		exsFailed = 1,
		exsSuccess = 0,
	}
}

#pragma warning restore 1591
