/*
 * Mode codes 0 to 14 and 17 to 18, plus vpmUnknown at int.MaxValue; zero is vpmUnknownMode, a
 * separate member from vpmUnknown.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcViewerPlayMode
	public enum GscPlcViewerPlayMode
	{
		vpmUnknown = int.MaxValue,
		vpmPlayPrevMOS = 18,
		vpmPlayNextMOS = 17,
		/// <summary>
		/// Values 15 and 16 are unassigned; casting them gives unnamed values.
		/// </summary>
		vpmPeekLivePicture = 14,
		vpmPlayPrevEvent = 13,
		vpmPlayNextEvent = 12,
		vpmPlayStream = 11,
		vpmPlayQuasiLive = 10,
		vpmPlayEOD = 9,
		vpmPlayBOD = 8,
		vpmPlayStepBackward = 7,
		vpmPlayStepForward = 6,
		vpmPlayFastBackward = 5,
		vpmPlayFastForward = 4,
		vpmPlayBackward = 3,
		vpmPlayForward = 2,
		vpmPlayStop = 1,
		vpmUnknownMode = 0,
	}
}

#pragma warning restore 1591
