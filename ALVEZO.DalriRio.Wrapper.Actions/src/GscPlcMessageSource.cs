/*
 * Names source codes 0 to 22 with no gaps, plus pmsUnknown at int.MaxValue; a zero-filled value
 * reads as pmsServer, and any other value above 22 has no name.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcMessageSource
	public enum GscPlcMessageSource
	{
		pmsUnknown = int.MaxValue,
		pmsPP = 22,
		pmsMIO = 21,
		pmsVAM = 20,
		pmsSCS = 19,
		pmsLPS = 18,
		pmsLogistic = 17,
		pmsLenel = 16,
		pmsTranscoder = 15,
		pmsInterface = 14,
		pmsIOI43 = 13,
		pmsACS = 12,
		pmsPOS = 11,
		pmsSensor = 10,
		pmsATM = 9,
		pmsFRC = 8,
		pmsDongle = 7,
		pmsAutoBackup = 6,
		pmsPLC = 5,
		pmsMediaPlugin = 4,
		pmsMediaAPI = 3,
		pmsDBE = 2,
		pmsSetup = 1,
		pmsServer = 0,
	}
}

#pragma warning restore 1591
