/*
 * Codes 0 to 2; a zero-filled value reads as opsCIF.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcObtrackProcessSize
	public enum GscPlcObtrackProcessSize
	{
		opsUnknown = int.MaxValue,
		opsTakeWhatYouGet = 2,
		opsFourCIF = 1,
		opsCIF = 0,
	}
}

#pragma warning restore 1591
