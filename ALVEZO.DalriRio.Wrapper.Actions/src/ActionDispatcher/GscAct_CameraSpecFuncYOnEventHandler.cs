#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncYOnEventHandler
	public delegate void GscAct_CameraSpecFuncYOnEventHandler(object sender, GscAct_CameraSpecFuncYOnEventArgs e);
}

#pragma warning restore 1591
