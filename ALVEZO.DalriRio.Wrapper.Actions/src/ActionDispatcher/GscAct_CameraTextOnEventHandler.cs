#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraTextOnEventHandler
	public delegate void GscAct_CameraTextOnEventHandler(object sender, GscAct_CameraTextOnEventArgs e);
}

#pragma warning restore 1591
