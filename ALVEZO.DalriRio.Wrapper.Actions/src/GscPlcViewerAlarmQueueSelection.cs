/*
 * Selection codes 0 to 3; aqsLast is 1, below both aqsNext and aqsPrevious.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcViewerAlarmQueueSelection
	public enum GscPlcViewerAlarmQueueSelection
	{
		aqsUnknown = int.MaxValue,
		aqsPrevious = 3,
		aqsNext = 2,
		aqsLast = 1,
		aqsFirst = 0,
	}
}

#pragma warning restore 1591
