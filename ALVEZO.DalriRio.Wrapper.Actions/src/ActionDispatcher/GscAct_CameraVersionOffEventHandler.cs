#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraVersionOffEventHandler
	public delegate void GscAct_CameraVersionOffEventHandler(object sender, GscAct_CameraVersionOffEventArgs e);
}

#pragma warning restore 1591
