/*
 * Group codes 0 to 3, each one below the group number in its name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscVMDGroup
	public enum GscVMDGroup
	{
		vmgUnknown = int.MaxValue,
		vmgGroup4 = 3,
		vmgGroup3 = 2,
		vmgGroup2 = 1,
		vmgGroup1 = 0,
	}
}

#pragma warning restore 1591
