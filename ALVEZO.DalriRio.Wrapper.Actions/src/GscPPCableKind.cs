/*
 * Names values 0 and 1; a zero-filled field reads as pckCableA.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPPCableKind
	public enum GscPPCableKind
	{
		pckUnknown = int.MaxValue,
		pckCableB = 1,
		pckCableA = 0,
	}
}

#pragma warning restore 1591
