/*
 * Names target codes 0 to 4 plus ietUnknown; a zero-filled value reads as ietSingleImage.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcImageExportType
	public enum GscPlcImageExportType
	{
		ietUnknown = int.MaxValue,
		ietPrinter = 4,
		ietClipboard = 3,
		ietVideoFile = 2,
		ietBackupFile = 1,
		ietSingleImage = 0,
	}
}

#pragma warning restore 1591
