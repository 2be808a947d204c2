#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSelectCharModeEventHandler
	public delegate void GscAct_CameraSelectCharModeEventHandler(object sender, GscAct_CameraSelectCharModeEventArgs e);
}

#pragma warning restore 1591
