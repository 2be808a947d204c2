#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraOnEventHandler
	public delegate void GscAct_CameraOnEventHandler(object sender, GscAct_CameraOnEventArgs e);
}

#pragma warning restore 1591
