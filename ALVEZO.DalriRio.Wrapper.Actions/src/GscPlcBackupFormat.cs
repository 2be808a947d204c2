/*
 * Names codes 0 to 2; zero, and so any default value, is ebfDefault.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcBackupFormat
	public enum GscPlcBackupFormat
	{
		ebfUnknown = int.MaxValue,
		ebfMPEG2 = 2,
		ebfGBF = 1,
		ebfDefault = 0,
	}
}

#pragma warning restore 1591
