#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraWashOnEventHandler
	public delegate void GscAct_CameraWashOnEventHandler(object sender, GscAct_CameraWashOnEventArgs e);
}

#pragma warning restore 1591
