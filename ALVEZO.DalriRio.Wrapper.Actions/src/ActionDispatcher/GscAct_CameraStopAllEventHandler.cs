#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraStopAllEventHandler
	public delegate void GscAct_CameraStopAllEventHandler(object sender, GscAct_CameraStopAllEventArgs e);
}

#pragma warning restore 1591
