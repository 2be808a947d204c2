/*
 * Failure codes 1 to 8 with no zero member, plus ulfUnknown at int.MaxValue; a zero-filled value
 * has no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscUserLoginFailureCode
	public enum GscUserLoginFailureCode
	{
		ulfUnknown = int.MaxValue,
		ulfTooManyClients = 8,
		ulfNoLicense = 7,
		ulfUser2NotAdmitted = 6,
		ulfMissingSecondUser = 5,
		ulfUser2InvalPwd = 4,
		ulfUser2NotFound = 3,
		ulfUser1InvalPwd = 2,
		ulfUser1NotFound = 1,
	}
}

#pragma warning restore 1591
