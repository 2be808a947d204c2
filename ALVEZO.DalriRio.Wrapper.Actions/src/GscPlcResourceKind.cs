/*
 * Names kind codes 0 to 8 without gaps, plus prkUnknown at int.MaxValue; a zero-filled value reads
 * as prkNotSpecified.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcResourceKind
	public enum GscPlcResourceKind
	{
		prkUnknown = int.MaxValue,
		prkVCAllProfiles = 8,
		prkVCUserOptions = 7,
		prkTimeRange = 6,
		prkUser = 5,
		prkDigitalOutput = 4,
		prkDigitalInput = 3,
		prkPTZHead = 2,
		prkVideoInput = 1,
		prkNotSpecified = 0,
	}
}

#pragma warning restore 1591
