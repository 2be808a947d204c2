/*
 * Sensor codes 0 to 10 without gaps, plus vskUnknown at int.MaxValue; a zero-filled value reads as
 * vskAD.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscVideoSensorKind
	public enum GscVideoSensorKind
	{
		vskUnknown = int.MaxValue,
		vskGTectVMX = 10,
		vskCPAExt = 9,
		vskVAMissing = 8,
		vskFR = 7,
		vskNPR = 6,
		vskDUAL = 5,
		vskOBTRACK = 4,
		vskIPAD = 3,
		vskCPA = 2,
		vskVMD = 1,
		vskAD = 0,
	}
}

#pragma warning restore 1591
