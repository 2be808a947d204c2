/*
 * Names codes 0 to 7 without gaps, plus pskUnknown at int.MaxValue; zero-filled values read as
 * pskCableAFault.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPPSensorKind
	public enum GscPPSensorKind
	{
		pskUnknown = int.MaxValue,
		pskService = 7,
		pskAux = 6,
		pskPath = 5,
		pskSensor = 4,
		pskTrap = 3,
		pskTamper = 2,
		pskCableBFault = 1,
		pskCableAFault = 0,
	}
}

#pragma warning restore 1591
