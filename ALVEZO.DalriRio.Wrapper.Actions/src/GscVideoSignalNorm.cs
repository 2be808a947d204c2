/*
 * Two codes, 0 and 1; a zero-filled value reads as vsnEIA.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscVideoSignalNorm
	public enum GscVideoSignalNorm
	{
		vsnUnknown = int.MaxValue,
		vsnCCIR = 1,
		vsnEIA = 0,
	}
}

#pragma warning restore 1591
