/*
 * Two markers, 0 and 1, plus exmUnknown at int.MaxValue; the default is exmSelectionBegin.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcExportMarker
	public enum GscPlcExportMarker
	{
		exmUnknown = int.MaxValue,
		exmSelectionEnd = 1,
		exmSelectionBegin = 0,
	}
}

#pragma warning restore 1591
