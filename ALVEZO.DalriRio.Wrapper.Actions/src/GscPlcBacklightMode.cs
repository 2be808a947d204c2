/*
 * Off is 0 and on is 1, so the default is pbmOff.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcBacklightMode
	public enum GscPlcBacklightMode
	{
		pbmUnknown = int.MaxValue,
		pbmOn = 1,
		pbmOff = 0,
	}
}

#pragma warning restore 1591
