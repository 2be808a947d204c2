#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraBacklightCompensationModeEventHandler
	public delegate void GscAct_CameraBacklightCompensationModeEventHandler(object sender, GscAct_CameraBacklightCompensationModeEventArgs e);
}

#pragma warning restore 1591
