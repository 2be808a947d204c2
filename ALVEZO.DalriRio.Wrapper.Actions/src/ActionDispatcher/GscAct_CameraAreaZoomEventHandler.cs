#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraAreaZoomEventHandler
	public delegate void GscAct_CameraAreaZoomEventHandler(object sender, GscAct_CameraAreaZoomEventArgs e);
}

#pragma warning restore 1591
