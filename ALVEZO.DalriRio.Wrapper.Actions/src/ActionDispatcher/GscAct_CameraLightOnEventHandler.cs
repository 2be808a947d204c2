#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraLightOnEventHandler
	public delegate void GscAct_CameraLightOnEventHandler(object sender, GscAct_CameraLightOnEventArgs e);
}

#pragma warning restore 1591
