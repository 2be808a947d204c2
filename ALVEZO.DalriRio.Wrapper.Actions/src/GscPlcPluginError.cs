/*
 * Codes run 1 to 5 with no zero member, so default(GscPlcPluginError) has no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcPluginError
	public enum GscPlcPluginError
	{
		ppeUnknown = int.MaxValue,
		ppeUnknownError = 5,
		ppeConnectionLost = 4,
		ppeUnlicensed = 3,
		ppeOutOfResources = 2,
		ppeInternalError = 1,
	}
}

#pragma warning restore 1591
