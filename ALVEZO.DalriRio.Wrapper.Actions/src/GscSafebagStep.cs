/*
 * One named step at 0 plus sbsUnknown; the default is sbsOpen.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscSafebagStep
	public enum GscSafebagStep
	{
		sbsUnknown = int.MaxValue,
		sbsOpen = 0,
	}
}

#pragma warning restore 1591
