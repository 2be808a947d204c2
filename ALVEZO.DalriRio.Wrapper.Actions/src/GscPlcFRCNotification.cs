/*
 * Names notification codes 0 to 5 without gaps, with frnUnknown at int.MaxValue; zero-filled
 * values read as frnDataOverwritten.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcFRCNotification
	public enum GscPlcFRCNotification
	{
		frnUnknown = int.MaxValue,
		frnReconcileFinished = 5,
		frnReconcileAborted = 4,
		frnReconcileProgress = 3,
		frnReconcileStarted = 2,
		frnBufferActivated = 1,
		frnDataOverwritten = 0,
	}
}

#pragma warning restore 1591
