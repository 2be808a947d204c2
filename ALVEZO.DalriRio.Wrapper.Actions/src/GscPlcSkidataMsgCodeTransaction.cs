/*
 * Transaction codes 1 to 12 with no gaps and no zero member, plus sdtrUnknown at int.MaxValue; a
 * zero-filled value therefore has no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcSkidataMsgCodeTransaction
	public enum GscPlcSkidataMsgCodeTransaction
	{
		sdtrUnknown = int.MaxValue,
		sdtrIsoDiscount = 12,
		sdtrElectronicPurse = 11,
		sdtrToken = 10,
		sdtrValidation = 9,
		sdtrValueCard = 8,
		sdtrInvoice = 7,
		sdtrCreditCard = 6,
		sdtrCheck = 5,
		sdtrCash = 4,
		sdtrOther = 3,
		sdtrSale = 2,
		sdtrParking = 1,
	}
}

#pragma warning restore 1591
