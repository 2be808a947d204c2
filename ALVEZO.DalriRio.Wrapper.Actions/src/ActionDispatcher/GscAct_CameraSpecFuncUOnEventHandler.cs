#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncUOnEventHandler
	public delegate void GscAct_CameraSpecFuncUOnEventHandler(object sender, GscAct_CameraSpecFuncUOnEventArgs e);
}

#pragma warning restore 1591
