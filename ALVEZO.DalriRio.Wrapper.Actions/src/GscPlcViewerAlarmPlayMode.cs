/*
 * Mode codes 0 to 4 plus apmUnknown; zero is apmDefault, so a zero-filled value reads as it.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcViewerAlarmPlayMode
	public enum GscPlcViewerAlarmPlayMode
	{
		apmUnknown = int.MaxValue,
		apmShowFirstAlarmPictureOnly = 4,
		apmContinuousEventReplayInALoop = 3,
		apmReplayEventPictures = 2,
		apmLiveReplay = 1,
		apmDefault = 0,
	}
}

#pragma warning restore 1591
