#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraWashOffEventHandler
	public delegate void GscAct_CameraWashOffEventHandler(object sender, GscAct_CameraWashOffEventArgs e);
}

#pragma warning restore 1591
