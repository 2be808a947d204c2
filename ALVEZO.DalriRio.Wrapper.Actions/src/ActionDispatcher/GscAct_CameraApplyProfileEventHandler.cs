#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraApplyProfileEventHandler
	public delegate void GscAct_CameraApplyProfileEventHandler(object sender, GscAct_CameraApplyProfileEventArgs e);
}

#pragma warning restore 1591
