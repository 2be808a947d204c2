/*
 * Names codes 0 to 2; zero-filled values read as nrrUnspecified, not nrrUnknown.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcNPRRestriction
	public enum GscPlcNPRRestriction
	{
		nrrUnknown = int.MaxValue,
		nrrWhiteListed = 2,
		nrrBlackListed = 1,
		nrrUnspecified = 0,
	}
}

#pragma warning restore 1591
