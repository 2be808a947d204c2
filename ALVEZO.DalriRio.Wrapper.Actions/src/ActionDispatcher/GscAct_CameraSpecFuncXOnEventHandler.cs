#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncXOnEventHandler
	public delegate void GscAct_CameraSpecFuncXOnEventHandler(object sender, GscAct_CameraSpecFuncXOnEventArgs e);
}

#pragma warning restore 1591
