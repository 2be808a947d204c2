/*
 * Codes 1 to 4 match the entry codes name for name and value for value; zero has no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcSkidataMsgCodeExit
	public enum GscPlcSkidataMsgCodeExit
	{
		sdexUnknown = int.MaxValue,
		sdexExternalCard = 4,
		sdexElectronicPurse = 3,
		sdexCreditCard = 2,
		sdexTicket = 1,
	}
}

#pragma warning restore 1591
