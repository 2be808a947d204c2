/*
 * Names integer event codes 0 to 12 and 18 to 32, plus letUnknown at int.MaxValue. A zero-filled
 * value reads as letAccessGranted; casting an unlisted number such as 15 gives an unnamed value,
 * not letUnknown.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscLenelEventType
	public enum GscLenelEventType
	{
		letUnknown = int.MaxValue,
		letPortableProgrammer = 32,
		letPointofSale = 31,
		letGeneric = 30,
		letMuster = 29,
		letOpenClose = 28,
		letC900 = 27,
		letWater = 26,
		letMedical = 25,
		letRelaySounder = 24,
		letGas = 23,
		letTemperature = 22,
		letBurglary = 21,
		letDigitize = 20,
		letTrouble = 19,
		letBiometric = 18,
		letTransmitter = 12,
		letVideo = 11,
		letIntercom = 10,
		letFireNine = 9,
		letFireEight = 8,
		letFireSeven = 7,
		letHostMessages = 6,
		letAsset = 5,
		letSystem = 4,
		letAreaAPB = 3,
		letDuress = 2,
		letAccessDenied = 1,
		letAccessGranted = 0,
	}
}

#pragma warning restore 1591
