#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraManualIrisOnEventHandler
	public delegate void GscAct_CameraManualIrisOnEventHandler(object sender, GscAct_CameraManualIrisOnEventArgs e);
}

#pragma warning restore 1591
