#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncVOnEventHandler
	public delegate void GscAct_CameraSpecFuncVOnEventHandler(object sender, GscAct_CameraSpecFuncVOnEventArgs e);
}

#pragma warning restore 1591
