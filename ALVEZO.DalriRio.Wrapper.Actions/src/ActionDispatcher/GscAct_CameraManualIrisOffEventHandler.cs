#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraManualIrisOffEventHandler
	public delegate void GscAct_CameraManualIrisOffEventHandler(object sender, GscAct_CameraManualIrisOffEventArgs e);
}

#pragma warning restore 1591
