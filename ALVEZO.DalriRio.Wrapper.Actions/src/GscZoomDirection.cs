/*
 * Codes 0 to 2; zero is zmdOut, so zmdNone is not the default.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscZoomDirection
	public enum GscZoomDirection
	{
		zmdUnknown = int.MaxValue,
		zmdNone = 2,
		zmdIn = 1,
		zmdOut = 0,
	}
}

#pragma warning restore 1591
