/*
 * Codes 1 to 4 with no zero member; casting 0 gives an unnamed value, not sdenUnknown.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcSkidataMsgCodeEntry
	public enum GscPlcSkidataMsgCodeEntry
	{
		sdenUnknown = int.MaxValue,
		sdenExternalCard = 4,
		sdenElectronicPurse = 3,
		sdenCreditCard = 2,
		sdenTicket = 1,
	}
}

#pragma warning restore 1591
