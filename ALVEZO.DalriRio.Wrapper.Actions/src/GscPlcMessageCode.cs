/*
 * Names message codes in bands with gaps between them: 0 to 5, 10 to 13, 20 to 23, 30 to 31, 35 to
 * 36, 40 to 41, 50 to 51, 61 to 65 and 70 to 79, plus pmcUnknown at int.MaxValue.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcMessageCode
	public enum GscPlcMessageCode
	{
		pmcUnknown = int.MaxValue,
		pmcIOUnusedDevice = 79,
		pmcIODuplcatedAddress = 78,
		pmcIOCannotOpen = 77,
		pmcIOCannotEnumerate = 76,
		pmcIODriverNotInstalled = 75,
		pmcIOTemperatureAbove = 74,
		pmcIOTemperatureBelow = 73,
		pmcIODeviceNotFound = 72,
		pmcIODeviceLost = 71,
		pmcIODeviceFound = 70,
		/// <summary>
		/// Numbers between the bands, such as 6 or 66, have no member; casting them gives an
		/// unnamed value rather than pmcUnknown.
		/// </summary>
		pmcInsufficientData = 65,
		pmcDataOverflow = 64,
		pmcCannotSetFilter = 63,
		pmcCannotEnumeratePorts = 62,
		pmcCannotOpenPort = 61,
		pmcBehaviouralRuleTooDeep = 51,
		pmcNoControlForLongTime = 50,
		pmcTranscoderOverload = 41,
		pmcInsufficientFrameRate = 40,
		pmcHostRestrictions = 36,
		pmcHttpError = 35,
		pmcWatchdogReset = 31,
		pmcFirmwareUploadFailed = 30,
		pmcDongleInsufficient = 23,
		pmcDongleWrong = 22,
		pmcDongleMissing = 21,
		pmcDongleFound = 20,
		pmcDBECouldNotFreeAnyPage = 13,
		pmcFLTMInefficient = 12,
		pmcFileAccessError = 11,
		pmcDatabaseFileMissing = 10,
		pmcDemoModeExpired = 5,
		/// <summary>
		/// pmcUnknownError (4) and pmcUnknown (int.MaxValue) are separate members; casting 4 gives
		/// pmcUnknownError.
		/// </summary>
		pmcUnknownError = 4,
		pmcConnectionLost = 3,
		pmcUnlicensed = 2,
		pmcOutOfResources = 1,
		pmcInternalError = 0,
	}
}

#pragma warning restore 1591
