#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraLightOffEventHandler
	public delegate void GscAct_CameraLightOffEventHandler(object sender, GscAct_CameraLightOffEventArgs e);
}

#pragma warning restore 1591
