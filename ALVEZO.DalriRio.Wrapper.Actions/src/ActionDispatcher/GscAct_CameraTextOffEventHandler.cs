#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraTextOffEventHandler
	public delegate void GscAct_CameraTextOffEventHandler(object sender, GscAct_CameraTextOffEventArgs e);
}

#pragma warning restore 1591
