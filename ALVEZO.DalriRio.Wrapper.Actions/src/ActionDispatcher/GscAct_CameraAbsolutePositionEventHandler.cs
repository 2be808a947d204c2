#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraAbsolutePositionEventHandler
	public delegate void GscAct_CameraAbsolutePositionEventHandler(object sender, GscAct_CameraAbsolutePositionEventArgs e);
}

#pragma warning restore 1591
