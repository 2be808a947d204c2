/*
 * Names reasons 0 to 3; a zero-filled value reads as exaUserAbort, not exaUnknown.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcExportAbort
	public enum GscPlcExportAbort
	{
		exaUnknown = int.MaxValue,
		exaError = 3,
		exaNoUserRights = 2,
		exaLowDiscSpace = 1,
		exaUserAbort = 0,
	}
}

#pragma warning restore 1591
