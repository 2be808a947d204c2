#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSetPrePosTextEventHandler
	public delegate void GscAct_CameraSetPrePosTextEventHandler(object sender, GscAct_CameraSetPrePosTextEventArgs e);
}

#pragma warning restore 1591
