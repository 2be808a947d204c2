/*
 * One named value, 0, plus pscUnknown; the default equals pscRestOfTime.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcSpecialConstants
	public enum GscPlcSpecialConstants
	{
		pscUnknown = int.MaxValue,
		pscRestOfTime = 0,
	}
}

#pragma warning restore 1591
