/*
 * State codes 0 to 8 without gaps, plus vasUnknown at int.MaxValue; a zero-filled value reads as
 * vasNewAlarm.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcViewerAlarmState
	public enum GscPlcViewerAlarmState
	{
		vasUnknown = int.MaxValue,
		vasListEmpty = 8,
		vasListConfirmed = 7,
		vasLastRemoved = 6,
		vasLastConfirmed = 5,
		vasRemoved = 4,
		vasConfirmed = 3,
		vasStacked = 2,
		vasPresented = 1,
		vasNewAlarm = 0,
	}
}

#pragma warning restore 1591
