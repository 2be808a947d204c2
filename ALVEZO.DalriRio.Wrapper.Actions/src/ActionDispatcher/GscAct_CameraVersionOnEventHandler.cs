#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraVersionOnEventHandler
	public delegate void GscAct_CameraVersionOnEventHandler(object sender, GscAct_CameraVersionOnEventArgs e);
}

#pragma warning restore 1591
