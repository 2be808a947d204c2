/*
 * Names client codes 0 to 6; a zero-filled value reads as pctInvalid, while pctDefault is 5.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcClientType
	public enum GscPlcClientType
	{
		pctUnknown = int.MaxValue,
		pctGscSupplyChain = 6,
		pctDefault = 5,
		pctGscWeb = 4,
		pctGscRegEdit = 3,
		pctGscSetup = 2,
		pctGscView = 1,
		pctInvalid = 0,
	}
}

#pragma warning restore 1591
