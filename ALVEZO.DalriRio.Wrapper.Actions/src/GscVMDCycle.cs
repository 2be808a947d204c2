/*
 * Cycle codes 0 to 4; a zero-filled value reads as vmc40ms.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscVMDCycle
	public enum GscVMDCycle
	{
		vmcUnknown = int.MaxValue,
		vmc10s = 4,
		vmc2_5s = 3,
		vmc640ms = 2,
		vmc160ms = 1,
		vmc40ms = 0,
	}
}

#pragma warning restore 1591
