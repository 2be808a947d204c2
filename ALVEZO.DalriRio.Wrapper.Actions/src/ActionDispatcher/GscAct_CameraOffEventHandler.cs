#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraOffEventHandler
	public delegate void GscAct_CameraOffEventHandler(object sender, GscAct_CameraOffEventArgs e);
}

#pragma warning restore 1591
